using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	[global::System.Serializable()]
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
	[global::System.Xml.Serialization.XmlRootAttribute("ShippingDataSet")]
	public partial class ShippingDataSet : global::System.Data.DataSet {
		private SenderDataTable tableSender;
		private RecipientDataTable tableRecipient;
		private ShipmentDataTable tableShipment;
		private PackageDataTable tablePackage;
		private PackageCommodityDataTable tablePackageCommodity;
		private PackageDGCommodityDataTable tablePackageDGCommodity;
		private ServiceOptionsPackDataTable tableServiceOptionsPack;
		private ServiceOptionsShipDataTable tableServiceOptionsShip;
		private ShipAlertDataTable tableShipAlert;
		private ShipDocCopiesDataTable tableShipDocCopies;
		private CommercialInvoiceDataTable tableCommercialInvoice;
		private ETDDOCDataTable tableETDDOC;
		private PSDUDocRequiredDataTable tablePSDUDocRequired;
		private BrokerDataTable tableBroker;
		private ImporterDataTable tableImporter;
		private IPDRecipientDataTable tableIPDRecipient;
		private IPDMasterDataTable tableIPDMaster;
		private global::System.Data.DataRelation relationFK_Sender_Shipment;
		private global::System.Data.DataRelation relationFK_Recipient_Shipment;
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		public ShippingDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
		}
		protected ShippingDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				return;
			}
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
				if ((ds.Tables["Sender"] != null)) {
					base.Tables.Add(new SenderDataTable(ds.Tables["Sender"]));
				}
				if ((ds.Tables["Recipient"] != null)) {
					base.Tables.Add(new RecipientDataTable(ds.Tables["Recipient"]));
				}
				if ((ds.Tables["Shipment"] != null)) {
					base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
				}
				if ((ds.Tables["Package"] != null)) {
					base.Tables.Add(new PackageDataTable(ds.Tables["Package"]));
				}
				if ((ds.Tables["PackageCommodity"] != null)) {
					base.Tables.Add(new PackageCommodityDataTable(ds.Tables["PackageCommodity"]));
				}
				if ((ds.Tables["PackageDGCommodity"] != null)) {
					base.Tables.Add(new PackageDGCommodityDataTable(ds.Tables["PackageDGCommodity"]));
				}
				if ((ds.Tables["ServiceOptionsPack"] != null)) {
					base.Tables.Add(new ServiceOptionsPackDataTable(ds.Tables["ServiceOptionsPack"]));
				}
				if ((ds.Tables["ServiceOptionsShip"] != null)) {
					base.Tables.Add(new ServiceOptionsShipDataTable(ds.Tables["ServiceOptionsShip"]));
				}
				if ((ds.Tables["ShipAlert"] != null)) {
					base.Tables.Add(new ShipAlertDataTable(ds.Tables["ShipAlert"]));
				}
				if ((ds.Tables["ShipDocCopies"] != null)) {
					base.Tables.Add(new ShipDocCopiesDataTable(ds.Tables["ShipDocCopies"]));
				}
				if ((ds.Tables["CommercialInvoice"] != null)) {
					base.Tables.Add(new CommercialInvoiceDataTable(ds.Tables["CommercialInvoice"]));
				}
				if ((ds.Tables["ETDDOC"] != null)) {
					base.Tables.Add(new ETDDOCDataTable(ds.Tables["ETDDOC"]));
				}
				if ((ds.Tables["PSDUDocRequired"] != null)) {
					base.Tables.Add(new PSDUDocRequiredDataTable(ds.Tables["PSDUDocRequired"]));
				}
				if ((ds.Tables["Broker"] != null)) {
					base.Tables.Add(new BrokerDataTable(ds.Tables["Broker"]));
				}
				if ((ds.Tables["Importer"] != null)) {
					base.Tables.Add(new ImporterDataTable(ds.Tables["Importer"]));
				}
				if ((ds.Tables["IPDRecipient"] != null)) {
					base.Tables.Add(new IPDRecipientDataTable(ds.Tables["IPDRecipient"]));
				}
				if ((ds.Tables["IPDMaster"] != null)) {
					base.Tables.Add(new IPDMasterDataTable(ds.Tables["IPDMaster"]));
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
				this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
			}
			this.GetSerializationData(info, context);
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			this.Relations.CollectionChanged += schemaChangedHandler;
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SenderDataTable Sender {
			get {
				return this.tableSender;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public RecipientDataTable Recipient {
			get {
				return this.tableRecipient;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ShipmentDataTable Shipment {
			get {
				return this.tableShipment;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PackageDataTable Package {
			get {
				return this.tablePackage;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PackageCommodityDataTable PackageCommodity {
			get {
				return this.tablePackageCommodity;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PackageDGCommodityDataTable PackageDGCommodity {
			get {
				return this.tablePackageDGCommodity;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ServiceOptionsPackDataTable ServiceOptionsPack {
			get {
				return this.tableServiceOptionsPack;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ServiceOptionsShipDataTable ServiceOptionsShip {
			get {
				return this.tableServiceOptionsShip;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ShipAlertDataTable ShipAlert {
			get {
				return this.tableShipAlert;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ShipDocCopiesDataTable ShipDocCopies {
			get {
				return this.tableShipDocCopies;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public CommercialInvoiceDataTable CommercialInvoice {
			get {
				return this.tableCommercialInvoice;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ETDDOCDataTable ETDDOC {
			get {
				return this.tableETDDOC;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PSDUDocRequiredDataTable PSDUDocRequired {
			get {
				return this.tablePSDUDocRequired;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public BrokerDataTable Broker {
			get {
				return this.tableBroker;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ImporterDataTable Importer {
			get {
				return this.tableImporter;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IPDRecipientDataTable IPDRecipient {
			get {
				return this.tableIPDRecipient;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IPDMasterDataTable IPDMaster {
			get {
				return this.tableIPDMaster;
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
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public new DataTableCollection Tables {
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
		protected override void InitializeDerivedDataSet() {
			this.BeginInit();
			this.InitClass();
			this.EndInit();
		}
		public override global::System.Data.DataSet Clone() {
			ShippingDataSet cln = ((ShippingDataSet)(base.Clone()));
			cln.InitVars();
			cln.SchemaSerializationMode = this.SchemaSerializationMode;
			return cln;
		}
		protected override bool ShouldSerializeTables() {
			return false;
		}
		protected override bool ShouldSerializeRelations() {
			return false;
		}
		protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
			if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				this.Reset();
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXml(reader);
				if ((ds.Tables["Sender"] != null)) {
					base.Tables.Add(new SenderDataTable(ds.Tables["Sender"]));
				}
				if ((ds.Tables["Recipient"] != null)) {
					base.Tables.Add(new RecipientDataTable(ds.Tables["Recipient"]));
				}
				if ((ds.Tables["Shipment"] != null)) {
					base.Tables.Add(new ShipmentDataTable(ds.Tables["Shipment"]));
				}
				if ((ds.Tables["Package"] != null)) {
					base.Tables.Add(new PackageDataTable(ds.Tables["Package"]));
				}
				if ((ds.Tables["PackageCommodity"] != null)) {
					base.Tables.Add(new PackageCommodityDataTable(ds.Tables["PackageCommodity"]));
				}
				if ((ds.Tables["PackageDGCommodity"] != null)) {
					base.Tables.Add(new PackageDGCommodityDataTable(ds.Tables["PackageDGCommodity"]));
				}
				if ((ds.Tables["ServiceOptionsPack"] != null)) {
					base.Tables.Add(new ServiceOptionsPackDataTable(ds.Tables["ServiceOptionsPack"]));
				}
				if ((ds.Tables["ServiceOptionsShip"] != null)) {
					base.Tables.Add(new ServiceOptionsShipDataTable(ds.Tables["ServiceOptionsShip"]));
				}
				if ((ds.Tables["ShipAlert"] != null)) {
					base.Tables.Add(new ShipAlertDataTable(ds.Tables["ShipAlert"]));
				}
				if ((ds.Tables["ShipDocCopies"] != null)) {
					base.Tables.Add(new ShipDocCopiesDataTable(ds.Tables["ShipDocCopies"]));
				}
				if ((ds.Tables["CommercialInvoice"] != null)) {
					base.Tables.Add(new CommercialInvoiceDataTable(ds.Tables["CommercialInvoice"]));
				}
				if ((ds.Tables["ETDDOC"] != null)) {
					base.Tables.Add(new ETDDOCDataTable(ds.Tables["ETDDOC"]));
				}
				if ((ds.Tables["PSDUDocRequired"] != null)) {
					base.Tables.Add(new PSDUDocRequiredDataTable(ds.Tables["PSDUDocRequired"]));
				}
				if ((ds.Tables["Broker"] != null)) {
					base.Tables.Add(new BrokerDataTable(ds.Tables["Broker"]));
				}
				if ((ds.Tables["Importer"] != null)) {
					base.Tables.Add(new ImporterDataTable(ds.Tables["Importer"]));
				}
				if ((ds.Tables["IPDRecipient"] != null)) {
					base.Tables.Add(new IPDRecipientDataTable(ds.Tables["IPDRecipient"]));
				}
				if ((ds.Tables["IPDMaster"] != null)) {
					base.Tables.Add(new IPDMasterDataTable(ds.Tables["IPDMaster"]));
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
		protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
			global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
			this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
			stream.Position = 0;
			return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
		}
		internal void InitVars() {
			this.InitVars(true);
		}
		internal void InitVars(bool initTable) {
			this.tableSender = ((SenderDataTable)(base.Tables["Sender"]));
			if ((initTable == true)) {
				if ((this.tableSender != null)) {
					this.tableSender.InitVars();
				}
			}
			this.tableRecipient = ((RecipientDataTable)(base.Tables["Recipient"]));
			if ((initTable == true)) {
				if ((this.tableRecipient != null)) {
					this.tableRecipient.InitVars();
				}
			}
			this.tableShipment = ((ShipmentDataTable)(base.Tables["Shipment"]));
			if ((initTable == true)) {
				if ((this.tableShipment != null)) {
					this.tableShipment.InitVars();
				}
			}
			this.tablePackage = ((PackageDataTable)(base.Tables["Package"]));
			if ((initTable == true)) {
				if ((this.tablePackage != null)) {
					this.tablePackage.InitVars();
				}
			}
			this.tablePackageCommodity = ((PackageCommodityDataTable)(base.Tables["PackageCommodity"]));
			if ((initTable == true)) {
				if ((this.tablePackageCommodity != null)) {
					this.tablePackageCommodity.InitVars();
				}
			}
			this.tablePackageDGCommodity = ((PackageDGCommodityDataTable)(base.Tables["PackageDGCommodity"]));
			if ((initTable == true)) {
				if ((this.tablePackageDGCommodity != null)) {
					this.tablePackageDGCommodity.InitVars();
				}
			}
			this.tableServiceOptionsPack = ((ServiceOptionsPackDataTable)(base.Tables["ServiceOptionsPack"]));
			if ((initTable == true)) {
				if ((this.tableServiceOptionsPack != null)) {
					this.tableServiceOptionsPack.InitVars();
				}
			}
			this.tableServiceOptionsShip = ((ServiceOptionsShipDataTable)(base.Tables["ServiceOptionsShip"]));
			if ((initTable == true)) {
				if ((this.tableServiceOptionsShip != null)) {
					this.tableServiceOptionsShip.InitVars();
				}
			}
			this.tableShipAlert = ((ShipAlertDataTable)(base.Tables["ShipAlert"]));
			if ((initTable == true)) {
				if ((this.tableShipAlert != null)) {
					this.tableShipAlert.InitVars();
				}
			}
			this.tableShipDocCopies = ((ShipDocCopiesDataTable)(base.Tables["ShipDocCopies"]));
			if ((initTable == true)) {
				if ((this.tableShipDocCopies != null)) {
					this.tableShipDocCopies.InitVars();
				}
			}
			this.tableCommercialInvoice = ((CommercialInvoiceDataTable)(base.Tables["CommercialInvoice"]));
			if ((initTable == true)) {
				if ((this.tableCommercialInvoice != null)) {
					this.tableCommercialInvoice.InitVars();
				}
			}
			this.tableETDDOC = ((ETDDOCDataTable)(base.Tables["ETDDOC"]));
			if ((initTable == true)) {
				if ((this.tableETDDOC != null)) {
					this.tableETDDOC.InitVars();
				}
			}
			this.tablePSDUDocRequired = ((PSDUDocRequiredDataTable)(base.Tables["PSDUDocRequired"]));
			if ((initTable == true)) {
				if ((this.tablePSDUDocRequired != null)) {
					this.tablePSDUDocRequired.InitVars();
				}
			}
			this.tableBroker = ((BrokerDataTable)(base.Tables["Broker"]));
			if ((initTable == true)) {
				if ((this.tableBroker != null)) {
					this.tableBroker.InitVars();
				}
			}
			this.tableImporter = ((ImporterDataTable)(base.Tables["Importer"]));
			if ((initTable == true)) {
				if ((this.tableImporter != null)) {
					this.tableImporter.InitVars();
				}
			}
			this.tableIPDRecipient = ((IPDRecipientDataTable)(base.Tables["IPDRecipient"]));
			if ((initTable == true)) {
				if ((this.tableIPDRecipient != null)) {
					this.tableIPDRecipient.InitVars();
				}
			}
			this.tableIPDMaster = ((IPDMasterDataTable)(base.Tables["IPDMaster"]));
			if ((initTable == true)) {
				if ((this.tableIPDMaster != null)) {
					this.tableIPDMaster.InitVars();
				}
			}
			this.relationFK_Sender_Shipment = this.Relations["FK_Sender_Shipment"];
			this.relationFK_Recipient_Shipment = this.Relations["FK_Recipient_Shipment"];
		}
		private void InitClass() {
			this.DataSetName = "ShippingDataSet";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/ShippingDataSet.xsd";
			this.EnforceConstraints = true;
			this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			this.tableSender = new SenderDataTable();
			base.Tables.Add(this.tableSender);
			this.tableRecipient = new RecipientDataTable();
			base.Tables.Add(this.tableRecipient);
			this.tableShipment = new ShipmentDataTable();
			base.Tables.Add(this.tableShipment);
			this.tablePackage = new PackageDataTable();
			base.Tables.Add(this.tablePackage);
			this.tablePackageCommodity = new PackageCommodityDataTable();
			base.Tables.Add(this.tablePackageCommodity);
			this.tablePackageDGCommodity = new PackageDGCommodityDataTable();
			base.Tables.Add(this.tablePackageDGCommodity);
			this.tableServiceOptionsPack = new ServiceOptionsPackDataTable();
			base.Tables.Add(this.tableServiceOptionsPack);
			this.tableServiceOptionsShip = new ServiceOptionsShipDataTable();
			base.Tables.Add(this.tableServiceOptionsShip);
			this.tableShipAlert = new ShipAlertDataTable();
			base.Tables.Add(this.tableShipAlert);
			this.tableShipDocCopies = new ShipDocCopiesDataTable();
			base.Tables.Add(this.tableShipDocCopies);
			this.tableCommercialInvoice = new CommercialInvoiceDataTable();
			base.Tables.Add(this.tableCommercialInvoice);
			this.tableETDDOC = new ETDDOCDataTable();
			base.Tables.Add(this.tableETDDOC);
			this.tablePSDUDocRequired = new PSDUDocRequiredDataTable();
			base.Tables.Add(this.tablePSDUDocRequired);
			this.tableBroker = new BrokerDataTable();
			base.Tables.Add(this.tableBroker);
			this.tableImporter = new ImporterDataTable();
			base.Tables.Add(this.tableImporter);
			this.tableIPDRecipient = new IPDRecipientDataTable();
			base.Tables.Add(this.tableIPDRecipient);
			this.tableIPDMaster = new IPDMasterDataTable();
			base.Tables.Add(this.tableIPDMaster);
			this.relationFK_Sender_Shipment = new global::System.Data.DataRelation("FK_Sender_Shipment", new DataColumn[] {
						this.tableSender.SENDER_IDColumn}, new DataColumn[] {
						this.tableShipment.SENDER_IDColumn}, false);
			this.Relations.Add(this.relationFK_Sender_Shipment);
			this.relationFK_Recipient_Shipment = new global::System.Data.DataRelation("FK_Recipient_Shipment", new DataColumn[] {
						this.tableRecipient.RECIPIENT_IDColumn}, new DataColumn[] {
						this.tableShipment.RECIPIENT_IDColumn}, false);
			this.Relations.Add(this.relationFK_Recipient_Shipment);
		}
		private bool ShouldSerializeSender() {
			return false;
		}
		private bool ShouldSerializeRecipient() {
			return false;
		}
		private bool ShouldSerializeShipment() {
			return false;
		}
		private bool ShouldSerializePackage() {
			return false;
		}
		private bool ShouldSerializePackageCommodity() {
			return false;
		}
		private bool ShouldSerializePackageDGCommodity() {
			return false;
		}
		private bool ShouldSerializeServiceOptionsPack() {
			return false;
		}
		private bool ShouldSerializeServiceOptionsShip() {
			return false;
		}
		private bool ShouldSerializeShipAlert() {
			return false;
		}
		private bool ShouldSerializeShipDocCopies() {
			return false;
		}
		private bool ShouldSerializeCommercialInvoice() {
			return false;
		}
		private bool ShouldSerializeETDDOC() {
			return false;
		}
		private bool ShouldSerializePSDUDocRequired() {
			return false;
		}
		private bool ShouldSerializeBroker() {
			return false;
		}
		private bool ShouldSerializeImporter() {
			return false;
		}
		private bool ShouldSerializeIPDRecipient() {
			return false;
		}
		private bool ShouldSerializeIPDMaster() {
			return false;
		}
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			ShippingDataSet ds = new ShippingDataSet();
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
			any.Namespace = ds.Namespace;
			sequence.Items.Add(any);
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
		internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
			global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
			global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
			ShippingDataSet ds = new ShippingDataSet();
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
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SenderDataTable : TypedTableBase<SenderRow> {
			private DataColumn columnSENDER_ID;
			private DataColumn columnCOMP_ID;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnDEPT_NAME;
			private DataColumn columnACCT;
			private DataColumn columnADR1;
			private DataColumn columnADR2;
			private DataColumn columnCITY;
			private DataColumn columnST_CODE;
			private DataColumn columnPOST_CODE;
			private DataColumn columnCNTY_CODE;
			private DataColumn columnLOC_ID;
			private DataColumn columnF_PHONE;
			private DataColumn columnS_PHONE;
			private DataColumn columnFAX;
			private DataColumn columnSIGN;
			private DataColumn columnIRS_EIN_NBR;
			private DataColumn columnTRADE_NBR;
			private DataColumn columnBNK_ACCT;
			private DataColumn columnEMAIL;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnSEND_MODIF;
			private DataColumn columnTEMP_FLAG;
			private DataColumn columnVALID_UNTIL;
			private DataColumn columnST_CODEText;
			private DataColumn columnCNTY_CODEText;
			private DataColumn columnMETER;
			private DataColumn columnDEF_FLAG;
			private DataColumn columnIsAppointmentDeliveryAllowed;
			private DataColumn columnIsPieceCountVerificationAllowed;
			private DataColumn columnIsThirdPartyConsigneeAvailable;
			private DataColumn columnDIGITAL_SIGN;
			private DataColumn columnOLD_CITY;
			private DataColumn columnSTATE_TAX;
			private DataColumn columnIsGPR4CurrencyEnabled;
			private DataColumn columnIsDomesticShippingAllowed;
			private DataColumn columnIsDomesticFreightShippingAllowed;
			private DataColumn columnIsFranchisee;
			private DataColumn columnADRindicator;
			private DataColumn columnADRreferenceNbr;
			private DataColumn columnHIDDEN_FLAG;
			private DataColumn columnIsCommodityPurposeEnabled;
			private DataColumn columnISS_Initiative_Enabled;
			private DataColumn columnISS_NSR_Initiative_Enabled;
			private DataColumn columnIsSignatureRequiredAllowed;
			private DataColumn columnRatingCurrency;
			private DataColumn columnIsDeliverPTOAllowed;
			private DataColumn columnIsSecIIBatteryEnabled;
			private DataColumn columnIsETDf2aInitiativeEnabled;
			private DataColumn columnIsGPR1_F8_PRODUCT_BRANDenabled;
			private DataColumn columnIsGPR1_F9a_CENTRAL_EDITSenabled;
			private DataColumn columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled;
			private DataColumn columnIsGPR2_OFFERING_MASTERenabled;
			private DataColumn columnIsGPR3_OFFERING_SVCOPTIONenabled;
			private DataColumn columnIsGPR3_SVCOPTION_HALenabled;
			private DataColumn columnIsCASCADE_PROHIBITSenabled;
			private DataColumn columnIsGPR4_5_NewMarketEnabled;
			private DataColumn columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled;
			private DataColumn columnIsCASCADE2_HS_SEARCH_InitiativeEnabled;
			private DataColumn columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled;
			private DataColumn columnIsCASCADE2_Find_Intl_Doc_Enabled;
			private DataColumn columnFILE_PATH;
			private DataColumn columnCI_LOGO;
			private DataColumn columnUSE_CI_LOGO;
			private DataColumn columnIsFreight_Booking_ChangesInit_Enabled;
			private DataColumn columnLOGO_FILE_PATH;
			public event SenderRowChangeEventHandler SenderRowChanging;
			public event SenderRowChangeEventHandler SenderRowChanged;
			public event SenderRowChangeEventHandler SenderRowDeleting;
			public event SenderRowChangeEventHandler SenderRowDeleted;
			public SenderDataTable() {
				this.TableName = "Sender";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SenderDataTable(DataTable table) {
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
			protected SenderDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SENDER_IDColumn {
				get {
					return this.columnSENDER_ID;
				}
			}
			public DataColumn COMP_IDColumn {
				get {
					return this.columnCOMP_ID;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn CONT_NAMEColumn {
				get {
					return this.columnCONT_NAME;
				}
			}
			public DataColumn DEPT_NAMEColumn {
				get {
					return this.columnDEPT_NAME;
				}
			}
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			public DataColumn ADR1Column {
				get {
					return this.columnADR1;
				}
			}
			public DataColumn ADR2Column {
				get {
					return this.columnADR2;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn ST_CODEColumn {
				get {
					return this.columnST_CODE;
				}
			}
			public DataColumn POST_CODEColumn {
				get {
					return this.columnPOST_CODE;
				}
			}
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn LOC_IDColumn {
				get {
					return this.columnLOC_ID;
				}
			}
			public DataColumn F_PHONEColumn {
				get {
					return this.columnF_PHONE;
				}
			}
			public DataColumn S_PHONEColumn {
				get {
					return this.columnS_PHONE;
				}
			}
			public DataColumn FAXColumn {
				get {
					return this.columnFAX;
				}
			}
			public DataColumn SIGNColumn {
				get {
					return this.columnSIGN;
				}
			}
			public DataColumn IRS_EIN_NBRColumn {
				get {
					return this.columnIRS_EIN_NBR;
				}
			}
			public DataColumn TRADE_NBRColumn {
				get {
					return this.columnTRADE_NBR;
				}
			}
			public DataColumn BNK_ACCTColumn {
				get {
					return this.columnBNK_ACCT;
				}
			}
			public DataColumn EMAILColumn {
				get {
					return this.columnEMAIL;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn SEND_MODIFColumn {
				get {
					return this.columnSEND_MODIF;
				}
			}
			public DataColumn TEMP_FLAGColumn {
				get {
					return this.columnTEMP_FLAG;
				}
			}
			public DataColumn VALID_UNTILColumn {
				get {
					return this.columnVALID_UNTIL;
				}
			}
			public DataColumn ST_CODETextColumn {
				get {
					return this.columnST_CODEText;
				}
			}
			public DataColumn CNTY_CODETextColumn {
				get {
					return this.columnCNTY_CODEText;
				}
			}
			public DataColumn METERColumn {
				get {
					return this.columnMETER;
				}
			}
			public DataColumn DEF_FLAGColumn {
				get {
					return this.columnDEF_FLAG;
				}
			}
			public DataColumn IsAppointmentDeliveryAllowedColumn {
				get {
					return this.columnIsAppointmentDeliveryAllowed;
				}
			}
			public DataColumn IsPieceCountVerificationAllowedColumn {
				get {
					return this.columnIsPieceCountVerificationAllowed;
				}
			}
			public DataColumn IsThirdPartyConsigneeAvailableColumn {
				get {
					return this.columnIsThirdPartyConsigneeAvailable;
				}
			}
			public DataColumn DIGITAL_SIGNColumn {
				get {
					return this.columnDIGITAL_SIGN;
				}
			}
			public DataColumn OLD_CITYColumn {
				get {
					return this.columnOLD_CITY;
				}
			}
			public DataColumn STATE_TAXColumn {
				get {
					return this.columnSTATE_TAX;
				}
			}
			public DataColumn IsGPR4CurrencyEnabledColumn {
				get {
					return this.columnIsGPR4CurrencyEnabled;
				}
			}
			public DataColumn IsDomesticShippingAllowedColumn {
				get {
					return this.columnIsDomesticShippingAllowed;
				}
			}
			public DataColumn IsDomesticFreightShippingAllowedColumn {
				get {
					return this.columnIsDomesticFreightShippingAllowed;
				}
			}
			public DataColumn IsFranchiseeColumn {
				get {
					return this.columnIsFranchisee;
				}
			}
			public DataColumn ADRindicatorColumn {
				get {
					return this.columnADRindicator;
				}
			}
			public DataColumn ADRreferenceNbrColumn {
				get {
					return this.columnADRreferenceNbr;
				}
			}
			public DataColumn HIDDEN_FLAGColumn {
				get {
					return this.columnHIDDEN_FLAG;
				}
			}
			public DataColumn IsCommodityPurposeEnabledColumn {
				get {
					return this.columnIsCommodityPurposeEnabled;
				}
			}
			public DataColumn ISS_Initiative_EnabledColumn {
				get {
					return this.columnISS_Initiative_Enabled;
				}
			}
			public DataColumn ISS_NSR_Initiative_EnabledColumn {
				get {
					return this.columnISS_NSR_Initiative_Enabled;
				}
			}
			public DataColumn IsSignatureRequiredAllowedColumn {
				get {
					return this.columnIsSignatureRequiredAllowed;
				}
			}
			public DataColumn RatingCurrencyColumn {
				get {
					return this.columnRatingCurrency;
				}
			}
			public DataColumn IsDeliverPTOAllowedColumn {
				get {
					return this.columnIsDeliverPTOAllowed;
				}
			}
			public DataColumn IsSecIIBatteryEnabledColumn {
				get {
					return this.columnIsSecIIBatteryEnabled;
				}
			}
			public DataColumn IsETDf2aInitiativeEnabledColumn {
				get {
					return this.columnIsETDf2aInitiativeEnabled;
				}
			}
			public DataColumn IsGPR1_F8_PRODUCT_BRANDenabledColumn {
				get {
					return this.columnIsGPR1_F8_PRODUCT_BRANDenabled;
				}
			}
			public DataColumn IsGPR1_F9a_CENTRAL_EDITSenabledColumn {
				get {
					return this.columnIsGPR1_F9a_CENTRAL_EDITSenabled;
				}
			}
			public DataColumn IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn {
				get {
					return this.columnIsGPR1_F9b_CLEARANCE_LOCATIONSenabled;
				}
			}
			public DataColumn IsGPR2_OFFERING_MASTERenabledColumn {
				get {
					return this.columnIsGPR2_OFFERING_MASTERenabled;
				}
			}
			public DataColumn IsGPR3_OFFERING_SVCOPTIONenabledColumn {
				get {
					return this.columnIsGPR3_OFFERING_SVCOPTIONenabled;
				}
			}
			public DataColumn IsGPR3_SVCOPTION_HALenabledColumn {
				get {
					return this.columnIsGPR3_SVCOPTION_HALenabled;
				}
			}
			public DataColumn IsCASCADE_PROHIBITSenabledColumn {
				get {
					return this.columnIsCASCADE_PROHIBITSenabled;
				}
			}
			public DataColumn IsGPR4_5_NewMarketEnabledColumn {
				get {
					return this.columnIsGPR4_5_NewMarketEnabled;
				}
			}
			public DataColumn IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn {
				get {
					return this.columnIsCASCADE2_COMMODITY_CLASSIFICATIONenabled;
				}
			}
			public DataColumn IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn {
				get {
					return this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled;
				}
			}
			public DataColumn IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn {
				get {
					return this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled;
				}
			}
			public DataColumn IsCASCADE2_Find_Intl_Doc_EnabledColumn {
				get {
					return this.columnIsCASCADE2_Find_Intl_Doc_Enabled;
				}
			}
			public DataColumn FILE_PATHColumn {
				get {
					return this.columnFILE_PATH;
				}
			}
			public DataColumn CI_LOGOColumn {
				get {
					return this.columnCI_LOGO;
				}
			}
			public DataColumn USE_CI_LOGOColumn {
				get {
					return this.columnUSE_CI_LOGO;
				}
			}
			public DataColumn IsFreight_Booking_ChangesInit_EnabledColumn {
				get {
					return this.columnIsFreight_Booking_ChangesInit_Enabled;
				}
			}
			public DataColumn LOGO_FILE_PATHColumn {
				get {
					return this.columnLOGO_FILE_PATH;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public SenderRow this[int index] {
				get {
					return ((SenderRow)(this.Rows[index]));
				}
			}
			public void AddSenderRow(SenderRow row) {
				this.Rows.Add(row);
			}
			public SenderRow FindBySENDER_ID(Guid SENDER_ID) {
				return ((SenderRow)(this.Rows.Find(new object[] {
							SENDER_ID})));
			}
			public override DataTable Clone() {
				SenderDataTable cln = ((SenderDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SenderDataTable();
			}
			internal void InitVars() {
				this.columnSENDER_ID = base.Columns["SENDER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnDEPT_NAME = base.Columns["DEPT_NAME"];
				this.columnACCT = base.Columns["ACCT"];
				this.columnADR1 = base.Columns["ADR1"];
				this.columnADR2 = base.Columns["ADR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnST_CODE = base.Columns["ST_CODE"];
				this.columnPOST_CODE = base.Columns["POST_CODE"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnLOC_ID = base.Columns["LOC_ID"];
				this.columnF_PHONE = base.Columns["F_PHONE"];
				this.columnS_PHONE = base.Columns["S_PHONE"];
				this.columnFAX = base.Columns["FAX"];
				this.columnSIGN = base.Columns["SIGN"];
				this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
				this.columnTRADE_NBR = base.Columns["TRADE_NBR"];
				this.columnBNK_ACCT = base.Columns["BNK_ACCT"];
				this.columnEMAIL = base.Columns["EMAIL"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnSEND_MODIF = base.Columns["SEND_MODIF"];
				this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
				this.columnVALID_UNTIL = base.Columns["VALID_UNTIL"];
				this.columnST_CODEText = base.Columns["ST_CODEText"];
				this.columnCNTY_CODEText = base.Columns["CNTY_CODEText"];
				this.columnMETER = base.Columns["METER"];
				this.columnDEF_FLAG = base.Columns["DEF_FLAG"];
				this.columnIsAppointmentDeliveryAllowed = base.Columns["IsAppointmentDeliveryAllowed"];
				this.columnIsPieceCountVerificationAllowed = base.Columns["IsPieceCountVerificationAllowed"];
				this.columnIsThirdPartyConsigneeAvailable = base.Columns["IsThirdPartyConsigneeAvailable"];
				this.columnDIGITAL_SIGN = base.Columns["DIGITAL_SIGN"];
				this.columnOLD_CITY = base.Columns["OLD_CITY"];
				this.columnSTATE_TAX = base.Columns["STATE_TAX"];
				this.columnIsGPR4CurrencyEnabled = base.Columns["IsGPR4CurrencyEnabled"];
				this.columnIsDomesticShippingAllowed = base.Columns["IsDomesticShippingAllowed"];
				this.columnIsDomesticFreightShippingAllowed = base.Columns["IsDomesticFreightShippingAllowed"];
				this.columnIsFranchisee = base.Columns["IsFranchisee"];
				this.columnADRindicator = base.Columns["ADRindicator"];
				this.columnADRreferenceNbr = base.Columns["ADRreferenceNbr"];
				this.columnHIDDEN_FLAG = base.Columns["HIDDEN_FLAG"];
				this.columnIsCommodityPurposeEnabled = base.Columns["IsCommodityPurposeEnabled"];
				this.columnISS_Initiative_Enabled = base.Columns["ISS_Initiative_Enabled"];
				this.columnISS_NSR_Initiative_Enabled = base.Columns["ISS_NSR_Initiative_Enabled"];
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
				this.columnIsCASCADE2_HS_SEARCH_InitiativeEnabled = base.Columns["IsCASCADE2_HS_SEARCH_InitiativeEnabled"];
				this.columnIsCASCADE2_DOC_COMMODITY_InitiativeEnabled = base.Columns["IsCASCADE2_DOC_COMMODITY_InitiativeEnabled"];
				this.columnIsCASCADE2_Find_Intl_Doc_Enabled = base.Columns["IsCASCADE2_Find_Intl_Doc_Enabled"];
				this.columnFILE_PATH = base.Columns["FILE_PATH"];
				this.columnCI_LOGO = base.Columns["CI_LOGO"];
				this.columnUSE_CI_LOGO = base.Columns["USE_CI_LOGO"];
				this.columnIsFreight_Booking_ChangesInit_Enabled = base.Columns["IsFreight_Booking_ChangesInit_Enabled"];
				this.columnLOGO_FILE_PATH = base.Columns["LOGO_FILE_PATH"];
			}
		}
		public partial class SenderRow : DataRow {
			private SenderDataTable tableSender;
			internal SenderRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSender = ((SenderDataTable)(this.Table));
			}
			public Guid SENDER_ID {
				get {
					return ((Guid)(this[this.tableSender.SENDER_IDColumn]));
				}
				set {
					this[this.tableSender.SENDER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					return ((string)(this[this.tableSender.COMP_IDColumn]));
				}
				set {
					this[this.tableSender.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableSender.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableSender.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.CONT_NAMEColumn] = value;
				}
			}
			public string DEPT_NAME {
				get {
					try {
						return ((string)(this[this.tableSender.DEPT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEPT_NAME\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.DEPT_NAMEColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableSender.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ACCTColumn] = value;
				}
			}
			public string ADR1 {
				get {
					try {
						return ((string)(this[this.tableSender.ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR1\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ADR1Column] = value;
				}
			}
			public string ADR2 {
				get {
					try {
						return ((string)(this[this.tableSender.ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR2\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ADR2Column] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableSender.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.CITYColumn] = value;
				}
			}
			public string ST_CODE {
				get {
					try {
						return ((string)(this[this.tableSender.ST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODE\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ST_CODEColumn] = value;
				}
			}
			public string POST_CODE {
				get {
					try {
						return ((string)(this[this.tableSender.POST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'POST_CODE\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.POST_CODEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableSender.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.CNTY_CODEColumn] = value;
				}
			}
			public string LOC_ID {
				get {
					try {
						return ((string)(this[this.tableSender.LOC_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LOC_ID\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.LOC_IDColumn] = value;
				}
			}
			public string F_PHONE {
				get {
					try {
						return ((string)(this[this.tableSender.F_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'F_PHONE\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.F_PHONEColumn] = value;
				}
			}
			public string S_PHONE {
				get {
					try {
						return ((string)(this[this.tableSender.S_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'S_PHONE\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.S_PHONEColumn] = value;
				}
			}
			public string FAX {
				get {
					try {
						return ((string)(this[this.tableSender.FAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FAX\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.FAXColumn] = value;
				}
			}
			public string SIGN {
				get {
					try {
						return ((string)(this[this.tableSender.SIGNColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIGN\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.SIGNColumn] = value;
				}
			}
			public string IRS_EIN_NBR {
				get {
					try {
						return ((string)(this[this.tableSender.IRS_EIN_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IRS_EIN_NBRColumn] = value;
				}
			}
			public string TRADE_NBR {
				get {
					try {
						return ((string)(this[this.tableSender.TRADE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRADE_NBR\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.TRADE_NBRColumn] = value;
				}
			}
			public string BNK_ACCT {
				get {
					try {
						return ((string)(this[this.tableSender.BNK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BNK_ACCT\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.BNK_ACCTColumn] = value;
				}
			}
			public string EMAIL {
				get {
					try {
						return ((string)(this[this.tableSender.EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EMAIL\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.EMAILColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableSender.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableSender.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableSender.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.VISIBILITYColumn] = value;
				}
			}
			public DateTime SEND_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableSender.SEND_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SEND_MODIF\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.SEND_MODIFColumn] = value;
				}
			}
			public bool TEMP_FLAG {
				get {
					return ((bool)(this[this.tableSender.TEMP_FLAGColumn]));
				}
				set {
					this[this.tableSender.TEMP_FLAGColumn] = value;
				}
			}
			public DateTime VALID_UNTIL {
				get {
					return ((DateTime)(this[this.tableSender.VALID_UNTILColumn]));
				}
				set {
					this[this.tableSender.VALID_UNTILColumn] = value;
				}
			}
			public string ST_CODEText {
				get {
					try {
						return ((string)(this[this.tableSender.ST_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODEText\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ST_CODETextColumn] = value;
				}
			}
			public string CNTY_CODEText {
				get {
					try {
						return ((string)(this[this.tableSender.CNTY_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODEText\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.CNTY_CODETextColumn] = value;
				}
			}
			public string METER {
				get {
					try {
						return ((string)(this[this.tableSender.METERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'METER\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.METERColumn] = value;
				}
			}
			public bool DEF_FLAG {
				get {
					try {
						return ((bool)(this[this.tableSender.DEF_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEF_FLAG\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.DEF_FLAGColumn] = value;
				}
			}
			public bool IsAppointmentDeliveryAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsAppointmentDeliveryAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsAppointmentDeliveryAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsAppointmentDeliveryAllowedColumn] = value;
				}
			}
			public bool IsPieceCountVerificationAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsPieceCountVerificationAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsPieceCountVerificationAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsPieceCountVerificationAllowedColumn] = value;
				}
			}
			public bool IsThirdPartyConsigneeAvailable {
				get {
					try {
						return ((bool)(this[this.tableSender.IsThirdPartyConsigneeAvailableColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsThirdPartyConsigneeAvailable\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsThirdPartyConsigneeAvailableColumn] = value;
				}
			}
			public byte[] DIGITAL_SIGN {
				get {
					try {
						return ((byte[])(this[this.tableSender.DIGITAL_SIGNColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIGITAL_SIGN\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.DIGITAL_SIGNColumn] = value;
				}
			}
			public string OLD_CITY {
				get {
					try {
						return ((string)(this[this.tableSender.OLD_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OLD_CITY\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.OLD_CITYColumn] = value;
				}
			}
			public string STATE_TAX {
				get {
					try {
						return ((string)(this[this.tableSender.STATE_TAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'STATE_TAX\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.STATE_TAXColumn] = value;
				}
			}
			public bool IsGPR4CurrencyEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR4CurrencyEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR4CurrencyEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR4CurrencyEnabledColumn] = value;
				}
			}
			public bool IsDomesticShippingAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsDomesticShippingAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsDomesticShippingAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsDomesticShippingAllowedColumn] = value;
				}
			}
			public bool IsDomesticFreightShippingAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsDomesticFreightShippingAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsDomesticFreightShippingAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsDomesticFreightShippingAllowedColumn] = value;
				}
			}
			public bool IsFranchisee {
				get {
					try {
						return ((bool)(this[this.tableSender.IsFranchiseeColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsFranchisee\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsFranchiseeColumn] = value;
				}
			}
			public string ADRindicator {
				get {
					try {
						return ((string)(this[this.tableSender.ADRindicatorColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADRindicator\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ADRindicatorColumn] = value;
				}
			}
			public string ADRreferenceNbr {
				get {
					try {
						return ((string)(this[this.tableSender.ADRreferenceNbrColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADRreferenceNbr\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ADRreferenceNbrColumn] = value;
				}
			}
			public bool HIDDEN_FLAG {
				get {
					try {
						return ((bool)(this[this.tableSender.HIDDEN_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HIDDEN_FLAG\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.HIDDEN_FLAGColumn] = value;
				}
			}
			public bool IsCommodityPurposeEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCommodityPurposeEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCommodityPurposeEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCommodityPurposeEnabledColumn] = value;
				}
			}
			public bool ISS_Initiative_Enabled {
				get {
					try {
						return ((bool)(this[this.tableSender.ISS_Initiative_EnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ISS_Initiative_Enabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ISS_Initiative_EnabledColumn] = value;
				}
			}
			public bool ISS_NSR_Initiative_Enabled {
				get {
					try {
						return ((bool)(this[this.tableSender.ISS_NSR_Initiative_EnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ISS_NSR_Initiative_Enabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.ISS_NSR_Initiative_EnabledColumn] = value;
				}
			}
			public bool IsSignatureRequiredAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsSignatureRequiredAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsSignatureRequiredAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsSignatureRequiredAllowedColumn] = value;
				}
			}
			public string RatingCurrency {
				get {
					try {
						return ((string)(this[this.tableSender.RatingCurrencyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RatingCurrency\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.RatingCurrencyColumn] = value;
				}
			}
			public bool IsDeliverPTOAllowed {
				get {
					try {
						return ((bool)(this[this.tableSender.IsDeliverPTOAllowedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsDeliverPTOAllowed\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsDeliverPTOAllowedColumn] = value;
				}
			}
			public bool IsSecIIBatteryEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsSecIIBatteryEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsSecIIBatteryEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsSecIIBatteryEnabledColumn] = value;
				}
			}
			public bool IsETDf2aInitiativeEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsETDf2aInitiativeEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsETDf2aInitiativeEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsETDf2aInitiativeEnabledColumn] = value;
				}
			}
			public bool IsGPR1_F8_PRODUCT_BRANDenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR1_F8_PRODUCT_BRANDenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR1_F8_PRODUCT_BRANDenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR1_F8_PRODUCT_BRANDenabledColumn] = value;
				}
			}
			public bool IsGPR1_F9a_CENTRAL_EDITSenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR1_F9a_CENTRAL_EDITSenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR1_F9a_CENTRAL_EDITSenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR1_F9a_CENTRAL_EDITSenabledColumn] = value;
				}
			}
			public bool IsGPR1_F9b_CLEARANCE_LOCATIONSenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR1_F9b_CLEARANCE_LOCATIONSenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn] = value;
				}
			}
			public bool IsGPR2_OFFERING_MASTERenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR2_OFFERING_MASTERenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR2_OFFERING_MASTERenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR2_OFFERING_MASTERenabledColumn] = value;
				}
			}
			public bool IsGPR3_OFFERING_SVCOPTIONenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR3_OFFERING_SVCOPTIONenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR3_OFFERING_SVCOPTIONenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR3_OFFERING_SVCOPTIONenabledColumn] = value;
				}
			}
			public bool IsGPR3_SVCOPTION_HALenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR3_SVCOPTION_HALenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR3_SVCOPTION_HALenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR3_SVCOPTION_HALenabledColumn] = value;
				}
			}
			public bool IsCASCADE_PROHIBITSenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCASCADE_PROHIBITSenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCASCADE_PROHIBITSenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCASCADE_PROHIBITSenabledColumn] = value;
				}
			}
			public bool IsGPR4_5_NewMarketEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsGPR4_5_NewMarketEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsGPR4_5_NewMarketEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsGPR4_5_NewMarketEnabledColumn] = value;
				}
			}
			public bool IsCASCADE2_COMMODITY_CLASSIFICATIONenabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCASCADE2_COMMODITY_CLASSIFICATIONenabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn] = value;
				}
			}
			public bool IsCASCADE2_HS_SEARCH_InitiativeEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCASCADE2_HS_SEARCH_InitiativeEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn] = value;
				}
			}
			public bool IsCASCADE2_DOC_COMMODITY_InitiativeEnabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCASCADE2_DOC_COMMODITY_InitiativeEnabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn] = value;
				}
			}
			public bool IsCASCADE2_Find_Intl_Doc_Enabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsCASCADE2_Find_Intl_Doc_EnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsCASCADE2_Find_Intl_Doc_Enabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsCASCADE2_Find_Intl_Doc_EnabledColumn] = value;
				}
			}
			public string FILE_PATH {
				get {
					try {
						return ((string)(this[this.tableSender.FILE_PATHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FILE_PATH\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.FILE_PATHColumn] = value;
				}
			}
			public byte[] CI_LOGO {
				get {
					try {
						return ((byte[])(this[this.tableSender.CI_LOGOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_LOGO\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.CI_LOGOColumn] = value;
				}
			}
			public bool USE_CI_LOGO {
				get {
					return ((bool)(this[this.tableSender.USE_CI_LOGOColumn]));
				}
				set {
					this[this.tableSender.USE_CI_LOGOColumn] = value;
				}
			}
			public bool IsFreight_Booking_ChangesInit_Enabled {
				get {
					try {
						return ((bool)(this[this.tableSender.IsFreight_Booking_ChangesInit_EnabledColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsFreight_Booking_ChangesInit_Enabled\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.IsFreight_Booking_ChangesInit_EnabledColumn] = value;
				}
			}
			public string LOGO_FILE_PATH {
				get {
					try {
						return ((string)(this[this.tableSender.LOGO_FILE_PATHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LOGO_FILE_PATH\' in table \'Sender\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSender.LOGO_FILE_PATHColumn] = value;
				}
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableSender.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableSender.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableSender.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableSender.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsDEPT_NAMENull() {
				return this.IsNull(this.tableSender.DEPT_NAMEColumn);
			}
			public void SetDEPT_NAMENull() {
				this[this.tableSender.DEPT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableSender.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableSender.ACCTColumn] = Convert.DBNull;
			}
			public bool IsADR1Null() {
				return this.IsNull(this.tableSender.ADR1Column);
			}
			public void SetADR1Null() {
				this[this.tableSender.ADR1Column] = Convert.DBNull;
			}
			public bool IsADR2Null() {
				return this.IsNull(this.tableSender.ADR2Column);
			}
			public void SetADR2Null() {
				this[this.tableSender.ADR2Column] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableSender.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableSender.CITYColumn] = Convert.DBNull;
			}
			public bool IsST_CODENull() {
				return this.IsNull(this.tableSender.ST_CODEColumn);
			}
			public void SetST_CODENull() {
				this[this.tableSender.ST_CODEColumn] = Convert.DBNull;
			}
			public bool IsPOST_CODENull() {
				return this.IsNull(this.tableSender.POST_CODEColumn);
			}
			public void SetPOST_CODENull() {
				this[this.tableSender.POST_CODEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableSender.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableSender.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsLOC_IDNull() {
				return this.IsNull(this.tableSender.LOC_IDColumn);
			}
			public void SetLOC_IDNull() {
				this[this.tableSender.LOC_IDColumn] = Convert.DBNull;
			}
			public bool IsF_PHONENull() {
				return this.IsNull(this.tableSender.F_PHONEColumn);
			}
			public void SetF_PHONENull() {
				this[this.tableSender.F_PHONEColumn] = Convert.DBNull;
			}
			public bool IsS_PHONENull() {
				return this.IsNull(this.tableSender.S_PHONEColumn);
			}
			public void SetS_PHONENull() {
				this[this.tableSender.S_PHONEColumn] = Convert.DBNull;
			}
			public bool IsFAXNull() {
				return this.IsNull(this.tableSender.FAXColumn);
			}
			public void SetFAXNull() {
				this[this.tableSender.FAXColumn] = Convert.DBNull;
			}
			public bool IsSIGNNull() {
				return this.IsNull(this.tableSender.SIGNColumn);
			}
			public void SetSIGNNull() {
				this[this.tableSender.SIGNColumn] = Convert.DBNull;
			}
			public bool IsIRS_EIN_NBRNull() {
				return this.IsNull(this.tableSender.IRS_EIN_NBRColumn);
			}
			public void SetIRS_EIN_NBRNull() {
				this[this.tableSender.IRS_EIN_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRADE_NBRNull() {
				return this.IsNull(this.tableSender.TRADE_NBRColumn);
			}
			public void SetTRADE_NBRNull() {
				this[this.tableSender.TRADE_NBRColumn] = Convert.DBNull;
			}
			public bool IsBNK_ACCTNull() {
				return this.IsNull(this.tableSender.BNK_ACCTColumn);
			}
			public void SetBNK_ACCTNull() {
				this[this.tableSender.BNK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsEMAILNull() {
				return this.IsNull(this.tableSender.EMAILColumn);
			}
			public void SetEMAILNull() {
				this[this.tableSender.EMAILColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableSender.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableSender.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableSender.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableSender.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableSender.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableSender.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsSEND_MODIFNull() {
				return this.IsNull(this.tableSender.SEND_MODIFColumn);
			}
			public void SetSEND_MODIFNull() {
				this[this.tableSender.SEND_MODIFColumn] = Convert.DBNull;
			}
			public bool IsST_CODETextNull() {
				return this.IsNull(this.tableSender.ST_CODETextColumn);
			}
			public void SetST_CODETextNull() {
				this[this.tableSender.ST_CODETextColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODETextNull() {
				return this.IsNull(this.tableSender.CNTY_CODETextColumn);
			}
			public void SetCNTY_CODETextNull() {
				this[this.tableSender.CNTY_CODETextColumn] = Convert.DBNull;
			}
			public bool IsMETERNull() {
				return this.IsNull(this.tableSender.METERColumn);
			}
			public void SetMETERNull() {
				this[this.tableSender.METERColumn] = Convert.DBNull;
			}
			public bool IsDEF_FLAGNull() {
				return this.IsNull(this.tableSender.DEF_FLAGColumn);
			}
			public void SetDEF_FLAGNull() {
				this[this.tableSender.DEF_FLAGColumn] = Convert.DBNull;
			}
			public bool IsIsAppointmentDeliveryAllowedNull() {
				return this.IsNull(this.tableSender.IsAppointmentDeliveryAllowedColumn);
			}
			public void SetIsAppointmentDeliveryAllowedNull() {
				this[this.tableSender.IsAppointmentDeliveryAllowedColumn] = Convert.DBNull;
			}
			public bool IsIsPieceCountVerificationAllowedNull() {
				return this.IsNull(this.tableSender.IsPieceCountVerificationAllowedColumn);
			}
			public void SetIsPieceCountVerificationAllowedNull() {
				this[this.tableSender.IsPieceCountVerificationAllowedColumn] = Convert.DBNull;
			}
			public bool IsIsThirdPartyConsigneeAvailableNull() {
				return this.IsNull(this.tableSender.IsThirdPartyConsigneeAvailableColumn);
			}
			public void SetIsThirdPartyConsigneeAvailableNull() {
				this[this.tableSender.IsThirdPartyConsigneeAvailableColumn] = Convert.DBNull;
			}
			public bool IsDIGITAL_SIGNNull() {
				return this.IsNull(this.tableSender.DIGITAL_SIGNColumn);
			}
			public void SetDIGITAL_SIGNNull() {
				this[this.tableSender.DIGITAL_SIGNColumn] = Convert.DBNull;
			}
			public bool IsOLD_CITYNull() {
				return this.IsNull(this.tableSender.OLD_CITYColumn);
			}
			public void SetOLD_CITYNull() {
				this[this.tableSender.OLD_CITYColumn] = Convert.DBNull;
			}
			public bool IsSTATE_TAXNull() {
				return this.IsNull(this.tableSender.STATE_TAXColumn);
			}
			public void SetSTATE_TAXNull() {
				this[this.tableSender.STATE_TAXColumn] = Convert.DBNull;
			}
			public bool IsIsGPR4CurrencyEnabledNull() {
				return this.IsNull(this.tableSender.IsGPR4CurrencyEnabledColumn);
			}
			public void SetIsGPR4CurrencyEnabledNull() {
				this[this.tableSender.IsGPR4CurrencyEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsDomesticShippingAllowedNull() {
				return this.IsNull(this.tableSender.IsDomesticShippingAllowedColumn);
			}
			public void SetIsDomesticShippingAllowedNull() {
				this[this.tableSender.IsDomesticShippingAllowedColumn] = Convert.DBNull;
			}
			public bool IsIsDomesticFreightShippingAllowedNull() {
				return this.IsNull(this.tableSender.IsDomesticFreightShippingAllowedColumn);
			}
			public void SetIsDomesticFreightShippingAllowedNull() {
				this[this.tableSender.IsDomesticFreightShippingAllowedColumn] = Convert.DBNull;
			}
			public bool IsIsFranchiseeNull() {
				return this.IsNull(this.tableSender.IsFranchiseeColumn);
			}
			public void SetIsFranchiseeNull() {
				this[this.tableSender.IsFranchiseeColumn] = Convert.DBNull;
			}
			public bool IsADRindicatorNull() {
				return this.IsNull(this.tableSender.ADRindicatorColumn);
			}
			public void SetADRindicatorNull() {
				this[this.tableSender.ADRindicatorColumn] = Convert.DBNull;
			}
			public bool IsADRreferenceNbrNull() {
				return this.IsNull(this.tableSender.ADRreferenceNbrColumn);
			}
			public void SetADRreferenceNbrNull() {
				this[this.tableSender.ADRreferenceNbrColumn] = Convert.DBNull;
			}
			public bool IsHIDDEN_FLAGNull() {
				return this.IsNull(this.tableSender.HIDDEN_FLAGColumn);
			}
			public void SetHIDDEN_FLAGNull() {
				this[this.tableSender.HIDDEN_FLAGColumn] = Convert.DBNull;
			}
			public bool IsIsCommodityPurposeEnabledNull() {
				return this.IsNull(this.tableSender.IsCommodityPurposeEnabledColumn);
			}
			public void SetIsCommodityPurposeEnabledNull() {
				this[this.tableSender.IsCommodityPurposeEnabledColumn] = Convert.DBNull;
			}
			public bool IsISS_Initiative_EnabledNull() {
				return this.IsNull(this.tableSender.ISS_Initiative_EnabledColumn);
			}
			public void SetISS_Initiative_EnabledNull() {
				this[this.tableSender.ISS_Initiative_EnabledColumn] = Convert.DBNull;
			}
			public bool IsISS_NSR_Initiative_EnabledNull() {
				return this.IsNull(this.tableSender.ISS_NSR_Initiative_EnabledColumn);
			}
			public void SetISS_NSR_Initiative_EnabledNull() {
				this[this.tableSender.ISS_NSR_Initiative_EnabledColumn] = Convert.DBNull;
			}
			public bool IsIsSignatureRequiredAllowedNull() {
				return this.IsNull(this.tableSender.IsSignatureRequiredAllowedColumn);
			}
			public void SetIsSignatureRequiredAllowedNull() {
				this[this.tableSender.IsSignatureRequiredAllowedColumn] = Convert.DBNull;
			}
			public bool IsRatingCurrencyNull() {
				return this.IsNull(this.tableSender.RatingCurrencyColumn);
			}
			public void SetRatingCurrencyNull() {
				this[this.tableSender.RatingCurrencyColumn] = Convert.DBNull;
			}
			public bool IsIsDeliverPTOAllowedNull() {
				return this.IsNull(this.tableSender.IsDeliverPTOAllowedColumn);
			}
			public void SetIsDeliverPTOAllowedNull() {
				this[this.tableSender.IsDeliverPTOAllowedColumn] = Convert.DBNull;
			}
			public bool IsIsSecIIBatteryEnabledNull() {
				return this.IsNull(this.tableSender.IsSecIIBatteryEnabledColumn);
			}
			public void SetIsSecIIBatteryEnabledNull() {
				this[this.tableSender.IsSecIIBatteryEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsETDf2aInitiativeEnabledNull() {
				return this.IsNull(this.tableSender.IsETDf2aInitiativeEnabledColumn);
			}
			public void SetIsETDf2aInitiativeEnabledNull() {
				this[this.tableSender.IsETDf2aInitiativeEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR1_F8_PRODUCT_BRANDenabledNull() {
				return this.IsNull(this.tableSender.IsGPR1_F8_PRODUCT_BRANDenabledColumn);
			}
			public void SetIsGPR1_F8_PRODUCT_BRANDenabledNull() {
				this[this.tableSender.IsGPR1_F8_PRODUCT_BRANDenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR1_F9a_CENTRAL_EDITSenabledNull() {
				return this.IsNull(this.tableSender.IsGPR1_F9a_CENTRAL_EDITSenabledColumn);
			}
			public void SetIsGPR1_F9a_CENTRAL_EDITSenabledNull() {
				this[this.tableSender.IsGPR1_F9a_CENTRAL_EDITSenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR1_F9b_CLEARANCE_LOCATIONSenabledNull() {
				return this.IsNull(this.tableSender.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn);
			}
			public void SetIsGPR1_F9b_CLEARANCE_LOCATIONSenabledNull() {
				this[this.tableSender.IsGPR1_F9b_CLEARANCE_LOCATIONSenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR2_OFFERING_MASTERenabledNull() {
				return this.IsNull(this.tableSender.IsGPR2_OFFERING_MASTERenabledColumn);
			}
			public void SetIsGPR2_OFFERING_MASTERenabledNull() {
				this[this.tableSender.IsGPR2_OFFERING_MASTERenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR3_OFFERING_SVCOPTIONenabledNull() {
				return this.IsNull(this.tableSender.IsGPR3_OFFERING_SVCOPTIONenabledColumn);
			}
			public void SetIsGPR3_OFFERING_SVCOPTIONenabledNull() {
				this[this.tableSender.IsGPR3_OFFERING_SVCOPTIONenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR3_SVCOPTION_HALenabledNull() {
				return this.IsNull(this.tableSender.IsGPR3_SVCOPTION_HALenabledColumn);
			}
			public void SetIsGPR3_SVCOPTION_HALenabledNull() {
				this[this.tableSender.IsGPR3_SVCOPTION_HALenabledColumn] = Convert.DBNull;
			}
			public bool IsIsCASCADE_PROHIBITSenabledNull() {
				return this.IsNull(this.tableSender.IsCASCADE_PROHIBITSenabledColumn);
			}
			public void SetIsCASCADE_PROHIBITSenabledNull() {
				this[this.tableSender.IsCASCADE_PROHIBITSenabledColumn] = Convert.DBNull;
			}
			public bool IsIsGPR4_5_NewMarketEnabledNull() {
				return this.IsNull(this.tableSender.IsGPR4_5_NewMarketEnabledColumn);
			}
			public void SetIsGPR4_5_NewMarketEnabledNull() {
				this[this.tableSender.IsGPR4_5_NewMarketEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsCASCADE2_COMMODITY_CLASSIFICATIONenabledNull() {
				return this.IsNull(this.tableSender.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn);
			}
			public void SetIsCASCADE2_COMMODITY_CLASSIFICATIONenabledNull() {
				this[this.tableSender.IsCASCADE2_COMMODITY_CLASSIFICATIONenabledColumn] = Convert.DBNull;
			}
			public bool IsIsCASCADE2_HS_SEARCH_InitiativeEnabledNull() {
				return this.IsNull(this.tableSender.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn);
			}
			public void SetIsCASCADE2_HS_SEARCH_InitiativeEnabledNull() {
				this[this.tableSender.IsCASCADE2_HS_SEARCH_InitiativeEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsCASCADE2_DOC_COMMODITY_InitiativeEnabledNull() {
				return this.IsNull(this.tableSender.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn);
			}
			public void SetIsCASCADE2_DOC_COMMODITY_InitiativeEnabledNull() {
				this[this.tableSender.IsCASCADE2_DOC_COMMODITY_InitiativeEnabledColumn] = Convert.DBNull;
			}
			public bool IsIsCASCADE2_Find_Intl_Doc_EnabledNull() {
				return this.IsNull(this.tableSender.IsCASCADE2_Find_Intl_Doc_EnabledColumn);
			}
			public void SetIsCASCADE2_Find_Intl_Doc_EnabledNull() {
				this[this.tableSender.IsCASCADE2_Find_Intl_Doc_EnabledColumn] = Convert.DBNull;
			}
			public bool IsFILE_PATHNull() {
				return this.IsNull(this.tableSender.FILE_PATHColumn);
			}
			public void SetFILE_PATHNull() {
				this[this.tableSender.FILE_PATHColumn] = Convert.DBNull;
			}
			public bool IsCI_LOGONull() {
				return this.IsNull(this.tableSender.CI_LOGOColumn);
			}
			public void SetCI_LOGONull() {
				this[this.tableSender.CI_LOGOColumn] = Convert.DBNull;
			}
			public bool IsIsFreight_Booking_ChangesInit_EnabledNull() {
				return this.IsNull(this.tableSender.IsFreight_Booking_ChangesInit_EnabledColumn);
			}
			public void SetIsFreight_Booking_ChangesInit_EnabledNull() {
				this[this.tableSender.IsFreight_Booking_ChangesInit_EnabledColumn] = Convert.DBNull;
			}
			public bool IsLOGO_FILE_PATHNull() {
				return this.IsNull(this.tableSender.LOGO_FILE_PATHColumn);
			}
			public void SetLOGO_FILE_PATHNull() {
				this[this.tableSender.LOGO_FILE_PATHColumn] = Convert.DBNull;
			}
			public Guid GUID {
				get {
					return this.SENDER_ID;
				}
				set {
					this.SENDER_ID = value;
				}
			}
		}
		public delegate void SenderRowChangeEventHandler(object sender, SenderRowChangeEvent e);
		public class SenderRowChangeEvent : global::System.EventArgs {
			private SenderRow eventRow;
			private global::System.Data.DataRowAction eventAction;
			public SenderRowChangeEvent(SenderRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			public SenderRow Row {
				get {
					return this.eventRow;
				}
			}
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		public partial class RecipientDataTable : TypedTableBase<RecipientRow> {
			internal RecipientDataTable(DataTable table) {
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
			protected RecipientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn RECIPIENT_IDColumn {
				get {
					return this.columnRECIPIENT_ID;
				}
			}
			public DataColumn COMP_IDColumn {
				get {
					return this.columnCOMP_ID;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn CONT_NAMEColumn {
				get {
					return this.columnCONT_NAME;
				}
			}
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			public DataColumn T_ACCTColumn {
				get {
					return this.columnT_ACCT;
				}
			}
			public DataColumn ADR1Column {
				get {
					return this.columnADR1;
				}
			}
			public DataColumn ADR2Column {
				get {
					return this.columnADR2;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn ST_CODEColumn {
				get {
					return this.columnST_CODE;
				}
			}
			public DataColumn POST_CODEColumn {
				get {
					return this.columnPOST_CODE;
				}
			}
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn F_PHONEColumn {
				get {
					return this.columnF_PHONE;
				}
			}
			public DataColumn S_PHONEColumn {
				get {
					return this.columnS_PHONE;
				}
			}
			public DataColumn FAXColumn {
				get {
					return this.columnFAX;
				}
			}
			public DataColumn IRS_EIN_NBRColumn {
				get {
					return this.columnIRS_EIN_NBR;
				}
			}
			public DataColumn TRADE_NBRColumn {
				get {
					return this.columnTRADE_NBR;
				}
			}
			public DataColumn BNK_ACCTColumn {
				get {
					return this.columnBNK_ACCT;
				}
			}
			public DataColumn EMAILColumn {
				get {
					return this.columnEMAIL;
				}
			}
			public DataColumn COPIED_FROM_SENDERColumn {
				get {
					return this.columnCOPIED_FROM_SENDER;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn RECIP_MODIFColumn {
				get {
					return this.columnRECIP_MODIF;
				}
			}
			public DataColumn TEMP_FLAGColumn {
				get {
					return this.columnTEMP_FLAG;
				}
			}
			public DataColumn RESI_FLAGColumn {
				get {
					return this.columnRESI_FLAG;
				}
			}
			public DataColumn VALID_UNTILColumn {
				get {
					return this.columnVALID_UNTIL;
				}
			}
			public DataColumn PHONE_EXTColumn {
				get {
					return this.columnPHONE_EXT;
				}
			}
			public DataColumn OLD_CITYColumn {
				get {
					return this.columnOLD_CITY;
				}
			}
			public DataColumn STATE_TAXColumn {
				get {
					return this.columnSTATE_TAX;
				}
			}
			public DataColumn VERIFIEDColumn {
				get {
					return this.columnVERIFIED;
				}
			}
			public DataColumn ADR3Column {
				get {
					return this.columnADR3;
				}
			}
			public DataColumn DIGITAL_SIGNColumn {
				get {
					return this.columnDIGITAL_SIGN;
				}
			}
			public DataColumn FILE_PATHColumn {
				get {
					return this.columnFILE_PATH;
				}
			}
			public DataColumn CI_LOGOColumn {
				get {
					return this.columnCI_LOGO;
				}
			}
			public DataColumn USE_CI_LOGOColumn {
				get {
					return this.columnUSE_CI_LOGO;
				}
			}
			public DataColumn CNTY_CODETextColumn {
				get {
					return this.columnCNTY_CODEText;
				}
			}
			public DataColumn selectionColumn {
				get {
					return this.columnselection;
				}
			}
			public DataColumn suggestedADR1Column {
				get {
					return this.columnsuggestedADR1;
				}
			}
			public DataColumn suggestedADR2Column {
				get {
					return this.columnsuggestedADR2;
				}
			}
			public DataColumn suggestedADR3Column {
				get {
					return this.columnsuggestedADR3;
				}
			}
			public DataColumn Address_AccuracyColumn {
				get {
					return this.columnAddress_Accuracy;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public RecipientRow this[int index] {
				get {
					return ((RecipientRow)(this.Rows[index]));
				}
			}
			public void AddRecipientRow(RecipientRow row) {
				this.Rows.Add(row);
			}
			public RecipientRow AddRecipientRow(Guid RECIPIENT_ID, string COMP_ID, string COMP_NAME, string CONT_NAME, string ACCT, string T_ACCT, string ADR1, string ADR2, string CITY, string ST_CODE, string POST_CODE, string CNTY_CODE, string F_PHONE, string S_PHONE, string FAX, string IRS_EIN_NBR, string TRADE_NBR, string BNK_ACCT, string EMAIL, bool COPIED_FROM_SENDER, decimal GROUPNR, string USERID, string VISIBILITY, DateTime RECIP_MODIF, bool TEMP_FLAG, bool RESI_FLAG, DateTime VALID_UNTIL, string PHONE_EXT, string OLD_CITY, string STATE_TAX, bool VERIFIED, string ADR3, byte[] DIGITAL_SIGN, string FILE_PATH, byte[] CI_LOGO, bool USE_CI_LOGO, string CNTY_CODEText, bool selection, string suggestedADR1, string suggestedADR2, string suggestedADR3, string Address_Accuracy) {
				RecipientRow rowRecipientRow = ((RecipientRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						RECIPIENT_ID,
						COMP_ID,
						COMP_NAME,
						CONT_NAME,
						ACCT,
						T_ACCT,
						ADR1,
						ADR2,
						CITY,
						ST_CODE,
						POST_CODE,
						CNTY_CODE,
						F_PHONE,
						S_PHONE,
						FAX,
						IRS_EIN_NBR,
						TRADE_NBR,
						BNK_ACCT,
						EMAIL,
						COPIED_FROM_SENDER,
						GROUPNR,
						USERID,
						VISIBILITY,
						RECIP_MODIF,
						TEMP_FLAG,
						RESI_FLAG,
						VALID_UNTIL,
						PHONE_EXT,
						OLD_CITY,
						STATE_TAX,
						VERIFIED,
						ADR3,
						DIGITAL_SIGN,
						FILE_PATH,
						CI_LOGO,
						USE_CI_LOGO,
						CNTY_CODEText,
						selection,
						suggestedADR1,
						suggestedADR2,
						suggestedADR3,
						Address_Accuracy};
				rowRecipientRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowRecipientRow);
				return rowRecipientRow;
			}
			public RecipientRow FindByRECIPIENT_ID(Guid RECIPIENT_ID) {
				return ((RecipientRow)(this.Rows.Find(new object[] {
							RECIPIENT_ID})));
			}
			public override DataTable Clone() {
				RecipientDataTable cln = ((RecipientDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new RecipientDataTable();
			}
			internal void InitVars() {
				this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnACCT = base.Columns["ACCT"];
				this.columnT_ACCT = base.Columns["T_ACCT"];
				this.columnADR1 = base.Columns["ADR1"];
				this.columnADR2 = base.Columns["ADR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnST_CODE = base.Columns["ST_CODE"];
				this.columnPOST_CODE = base.Columns["POST_CODE"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnF_PHONE = base.Columns["F_PHONE"];
				this.columnS_PHONE = base.Columns["S_PHONE"];
				this.columnFAX = base.Columns["FAX"];
				this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
				this.columnTRADE_NBR = base.Columns["TRADE_NBR"];
				this.columnBNK_ACCT = base.Columns["BNK_ACCT"];
				this.columnEMAIL = base.Columns["EMAIL"];
				this.columnCOPIED_FROM_SENDER = base.Columns["COPIED_FROM_SENDER"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnRECIP_MODIF = base.Columns["RECIP_MODIF"];
				this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
				this.columnRESI_FLAG = base.Columns["RESI_FLAG"];
				this.columnVALID_UNTIL = base.Columns["VALID_UNTIL"];
				this.columnPHONE_EXT = base.Columns["PHONE_EXT"];
				this.columnOLD_CITY = base.Columns["OLD_CITY"];
				this.columnSTATE_TAX = base.Columns["STATE_TAX"];
				this.columnVERIFIED = base.Columns["VERIFIED"];
				this.columnADR3 = base.Columns["ADR3"];
				this.columnDIGITAL_SIGN = base.Columns["DIGITAL_SIGN"];
				this.columnFILE_PATH = base.Columns["FILE_PATH"];
				this.columnCI_LOGO = base.Columns["CI_LOGO"];
				this.columnUSE_CI_LOGO = base.Columns["USE_CI_LOGO"];
				this.columnCNTY_CODEText = base.Columns["CNTY_CODEText"];
				this.columnselection = base.Columns["selection"];
				this.columnsuggestedADR1 = base.Columns["suggestedADR1"];
				this.columnsuggestedADR2 = base.Columns["suggestedADR2"];
				this.columnsuggestedADR3 = base.Columns["suggestedADR3"];
				this.columnAddress_Accuracy = base.Columns["Address_Accuracy"];
			}
			private void InitClass() {
				this.columnRECIPIENT_ID = new DataColumn("RECIPIENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENT_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnACCT = new DataColumn("ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT);
				this.columnT_ACCT = new DataColumn("T_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnT_ACCT);
				this.columnADR1 = new DataColumn("ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR1);
				this.columnADR2 = new DataColumn("ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR2);
				this.columnCITY = new DataColumn("CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCITY);
				this.columnST_CODE = new DataColumn("ST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnST_CODE);
				this.columnPOST_CODE = new DataColumn("POST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPOST_CODE);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.columnF_PHONE = new DataColumn("F_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnF_PHONE);
				this.columnS_PHONE = new DataColumn("S_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnS_PHONE);
				this.columnFAX = new DataColumn("FAX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFAX);
				this.columnIRS_EIN_NBR = new DataColumn("IRS_EIN_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIRS_EIN_NBR);
				this.columnTRADE_NBR = new DataColumn("TRADE_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRADE_NBR);
				this.columnBNK_ACCT = new DataColumn("BNK_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBNK_ACCT);
				this.columnEMAIL = new DataColumn("EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEMAIL);
				this.columnCOPIED_FROM_SENDER = new DataColumn("COPIED_FROM_SENDER", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCOPIED_FROM_SENDER);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnRECIP_MODIF = new DataColumn("RECIP_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnRECIP_MODIF);
				this.columnTEMP_FLAG = new DataColumn("TEMP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTEMP_FLAG);
				this.columnRESI_FLAG = new DataColumn("RESI_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRESI_FLAG);
				this.columnVALID_UNTIL = new DataColumn("VALID_UNTIL", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnVALID_UNTIL);
				this.columnPHONE_EXT = new DataColumn("PHONE_EXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPHONE_EXT);
				this.columnOLD_CITY = new DataColumn("OLD_CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOLD_CITY);
				this.columnSTATE_TAX = new DataColumn("STATE_TAX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSTATE_TAX);
				this.columnVERIFIED = new DataColumn("VERIFIED", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnVERIFIED);
				this.columnADR3 = new DataColumn("ADR3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR3);
				this.columnDIGITAL_SIGN = new DataColumn("DIGITAL_SIGN", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnDIGITAL_SIGN);
				this.columnFILE_PATH = new DataColumn("FILE_PATH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFILE_PATH);
				this.columnCI_LOGO = new DataColumn("CI_LOGO", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnCI_LOGO);
				this.columnUSE_CI_LOGO = new DataColumn("USE_CI_LOGO", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnUSE_CI_LOGO);
				this.columnCNTY_CODEText = new DataColumn("CNTY_CODEText", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODEText);
				this.columnselection = new DataColumn("selection", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnselection);
				this.columnsuggestedADR1 = new DataColumn("suggestedADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnsuggestedADR1);
				this.columnsuggestedADR2 = new DataColumn("suggestedADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnsuggestedADR2);
				this.columnsuggestedADR3 = new DataColumn("suggestedADR3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnsuggestedADR3);
				this.columnAddress_Accuracy = new DataColumn("Address_Accuracy", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnAddress_Accuracy);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnRECIPIENT_ID}, true));
				this.columnRECIPIENT_ID.AllowDBNull = false;
				this.columnRECIPIENT_ID.Unique = true;
			}
			public RecipientRow NewRecipientRow() {
				return ((RecipientRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new RecipientRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(RecipientRow);
			}
			public void RemoveRecipientRow(RecipientRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "RecipientDataTable");
			}
		}
		public partial class RecipientRow : DataRow {
			private RecipientDataTable tableRecipient;
			internal RecipientRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableRecipient = ((RecipientDataTable)(this.Table));
			}
			public Guid RECIPIENT_ID {
				get {
					return ((Guid)(this[this.tableRecipient.RECIPIENT_IDColumn]));
				}
				set {
					this[this.tableRecipient.RECIPIENT_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableRecipient.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableRecipient.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableRecipient.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.CONT_NAMEColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableRecipient.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.ACCTColumn] = value;
				}
			}
			public string T_ACCT {
				get {
					try {
						return ((string)(this[this.tableRecipient.T_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'T_ACCT\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.T_ACCTColumn] = value;
				}
			}
			public string ADR1 {
				get {
					try {
						return ((string)(this[this.tableRecipient.ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR1\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.ADR1Column] = value;
				}
			}
			public string ADR2 {
				get {
					try {
						return ((string)(this[this.tableRecipient.ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR2\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.ADR2Column] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableRecipient.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.CITYColumn] = value;
				}
			}
			public string ST_CODE {
				get {
					try {
						return ((string)(this[this.tableRecipient.ST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODE\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.ST_CODEColumn] = value;
				}
			}
			public string POST_CODE {
				get {
					try {
						return ((string)(this[this.tableRecipient.POST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'POST_CODE\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.POST_CODEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableRecipient.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.CNTY_CODEColumn] = value;
				}
			}
			public string F_PHONE {
				get {
					try {
						return ((string)(this[this.tableRecipient.F_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'F_PHONE\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.F_PHONEColumn] = value;
				}
			}
			public string S_PHONE {
				get {
					try {
						return ((string)(this[this.tableRecipient.S_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'S_PHONE\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.S_PHONEColumn] = value;
				}
			}
			public string FAX {
				get {
					try {
						return ((string)(this[this.tableRecipient.FAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FAX\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.FAXColumn] = value;
				}
			}
			public string IRS_EIN_NBR {
				get {
					try {
						return ((string)(this[this.tableRecipient.IRS_EIN_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.IRS_EIN_NBRColumn] = value;
				}
			}
			public string TRADE_NBR {
				get {
					try {
						return ((string)(this[this.tableRecipient.TRADE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRADE_NBR\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.TRADE_NBRColumn] = value;
				}
			}
			public string BNK_ACCT {
				get {
					try {
						return ((string)(this[this.tableRecipient.BNK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BNK_ACCT\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.BNK_ACCTColumn] = value;
				}
			}
			public string EMAIL {
				get {
					try {
						return ((string)(this[this.tableRecipient.EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EMAIL\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.EMAILColumn] = value;
				}
			}
			public bool COPIED_FROM_SENDER {
				get {
					try {
						return ((bool)(this[this.tableRecipient.COPIED_FROM_SENDERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COPIED_FROM_SENDER\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.COPIED_FROM_SENDERColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableRecipient.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableRecipient.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableRecipient.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.VISIBILITYColumn] = value;
				}
			}
			public DateTime RECIP_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableRecipient.RECIP_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIP_MODIF\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.RECIP_MODIFColumn] = value;
				}
			}
			public bool TEMP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableRecipient.TEMP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TEMP_FLAG\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.TEMP_FLAGColumn] = value;
				}
			}
			public bool RESI_FLAG {
				get {
					try {
						return ((bool)(this[this.tableRecipient.RESI_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RESI_FLAG\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.RESI_FLAGColumn] = value;
				}
			}
			public DateTime VALID_UNTIL {
				get {
					try {
						return ((DateTime)(this[this.tableRecipient.VALID_UNTILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VALID_UNTIL\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.VALID_UNTILColumn] = value;
				}
			}
			public string PHONE_EXT {
				get {
					try {
						return ((string)(this[this.tableRecipient.PHONE_EXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHONE_EXT\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.PHONE_EXTColumn] = value;
				}
			}
			public string OLD_CITY {
				get {
					try {
						return ((string)(this[this.tableRecipient.OLD_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OLD_CITY\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.OLD_CITYColumn] = value;
				}
			}
			public string STATE_TAX {
				get {
					try {
						return ((string)(this[this.tableRecipient.STATE_TAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'STATE_TAX\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.STATE_TAXColumn] = value;
				}
			}
			public bool VERIFIED {
				get {
					try {
						return ((bool)(this[this.tableRecipient.VERIFIEDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VERIFIED\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.VERIFIEDColumn] = value;
				}
			}
			public string ADR3 {
				get {
					try {
						return ((string)(this[this.tableRecipient.ADR3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR3\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.ADR3Column] = value;
				}
			}
			public byte[] DIGITAL_SIGN {
				get {
					try {
						return ((byte[])(this[this.tableRecipient.DIGITAL_SIGNColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIGITAL_SIGN\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.DIGITAL_SIGNColumn] = value;
				}
			}
			public string FILE_PATH {
				get {
					try {
						return ((string)(this[this.tableRecipient.FILE_PATHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FILE_PATH\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.FILE_PATHColumn] = value;
				}
			}
			public byte[] CI_LOGO {
				get {
					try {
						return ((byte[])(this[this.tableRecipient.CI_LOGOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_LOGO\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.CI_LOGOColumn] = value;
				}
			}
			public bool USE_CI_LOGO {
				get {
					try {
						return ((bool)(this[this.tableRecipient.USE_CI_LOGOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USE_CI_LOGO\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.USE_CI_LOGOColumn] = value;
				}
			}
			public string CNTY_CODEText {
				get {
					try {
						return ((string)(this[this.tableRecipient.CNTY_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODEText\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.CNTY_CODETextColumn] = value;
				}
			}
			public bool selection {
				get {
					try {
						return ((bool)(this[this.tableRecipient.selectionColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'selection\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.selectionColumn] = value;
				}
			}
			public string suggestedADR1 {
				get {
					try {
						return ((string)(this[this.tableRecipient.suggestedADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'suggestedADR1\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.suggestedADR1Column] = value;
				}
			}
			public string suggestedADR2 {
				get {
					try {
						return ((string)(this[this.tableRecipient.suggestedADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'suggestedADR2\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.suggestedADR2Column] = value;
				}
			}
			public string suggestedADR3 {
				get {
					try {
						return ((string)(this[this.tableRecipient.suggestedADR3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'suggestedADR3\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.suggestedADR3Column] = value;
				}
			}
			public string Address_Accuracy {
				get {
					try {
						return ((string)(this[this.tableRecipient.Address_AccuracyColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Address_Accuracy\' in table \'Recipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRecipient.Address_AccuracyColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableRecipient.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableRecipient.COMP_IDColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableRecipient.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableRecipient.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableRecipient.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableRecipient.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableRecipient.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableRecipient.ACCTColumn] = Convert.DBNull;
			}
			public bool IsT_ACCTNull() {
				return this.IsNull(this.tableRecipient.T_ACCTColumn);
			}
			public void SetT_ACCTNull() {
				this[this.tableRecipient.T_ACCTColumn] = Convert.DBNull;
			}
			public bool IsADR1Null() {
				return this.IsNull(this.tableRecipient.ADR1Column);
			}
			public void SetADR1Null() {
				this[this.tableRecipient.ADR1Column] = Convert.DBNull;
			}
			public bool IsADR2Null() {
				return this.IsNull(this.tableRecipient.ADR2Column);
			}
			public void SetADR2Null() {
				this[this.tableRecipient.ADR2Column] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableRecipient.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableRecipient.CITYColumn] = Convert.DBNull;
			}
			public bool IsST_CODENull() {
				return this.IsNull(this.tableRecipient.ST_CODEColumn);
			}
			public void SetST_CODENull() {
				this[this.tableRecipient.ST_CODEColumn] = Convert.DBNull;
			}
			public bool IsPOST_CODENull() {
				return this.IsNull(this.tableRecipient.POST_CODEColumn);
			}
			public void SetPOST_CODENull() {
				this[this.tableRecipient.POST_CODEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableRecipient.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableRecipient.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsF_PHONENull() {
				return this.IsNull(this.tableRecipient.F_PHONEColumn);
			}
			public void SetF_PHONENull() {
				this[this.tableRecipient.F_PHONEColumn] = Convert.DBNull;
			}
			public bool IsS_PHONENull() {
				return this.IsNull(this.tableRecipient.S_PHONEColumn);
			}
			public void SetS_PHONENull() {
				this[this.tableRecipient.S_PHONEColumn] = Convert.DBNull;
			}
			public bool IsFAXNull() {
				return this.IsNull(this.tableRecipient.FAXColumn);
			}
			public void SetFAXNull() {
				this[this.tableRecipient.FAXColumn] = Convert.DBNull;
			}
			public bool IsIRS_EIN_NBRNull() {
				return this.IsNull(this.tableRecipient.IRS_EIN_NBRColumn);
			}
			public void SetIRS_EIN_NBRNull() {
				this[this.tableRecipient.IRS_EIN_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRADE_NBRNull() {
				return this.IsNull(this.tableRecipient.TRADE_NBRColumn);
			}
			public void SetTRADE_NBRNull() {
				this[this.tableRecipient.TRADE_NBRColumn] = Convert.DBNull;
			}
			public bool IsBNK_ACCTNull() {
				return this.IsNull(this.tableRecipient.BNK_ACCTColumn);
			}
			public void SetBNK_ACCTNull() {
				this[this.tableRecipient.BNK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsEMAILNull() {
				return this.IsNull(this.tableRecipient.EMAILColumn);
			}
			public void SetEMAILNull() {
				this[this.tableRecipient.EMAILColumn] = Convert.DBNull;
			}
			public bool IsCOPIED_FROM_SENDERNull() {
				return this.IsNull(this.tableRecipient.COPIED_FROM_SENDERColumn);
			}
			public void SetCOPIED_FROM_SENDERNull() {
				this[this.tableRecipient.COPIED_FROM_SENDERColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableRecipient.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableRecipient.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableRecipient.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableRecipient.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableRecipient.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableRecipient.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsRECIP_MODIFNull() {
				return this.IsNull(this.tableRecipient.RECIP_MODIFColumn);
			}
			public void SetRECIP_MODIFNull() {
				this[this.tableRecipient.RECIP_MODIFColumn] = Convert.DBNull;
			}
			public bool IsTEMP_FLAGNull() {
				return this.IsNull(this.tableRecipient.TEMP_FLAGColumn);
			}
			public void SetTEMP_FLAGNull() {
				this[this.tableRecipient.TEMP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRESI_FLAGNull() {
				return this.IsNull(this.tableRecipient.RESI_FLAGColumn);
			}
			public void SetRESI_FLAGNull() {
				this[this.tableRecipient.RESI_FLAGColumn] = Convert.DBNull;
			}
			public bool IsVALID_UNTILNull() {
				return this.IsNull(this.tableRecipient.VALID_UNTILColumn);
			}
			public void SetVALID_UNTILNull() {
				this[this.tableRecipient.VALID_UNTILColumn] = Convert.DBNull;
			}
			public bool IsPHONE_EXTNull() {
				return this.IsNull(this.tableRecipient.PHONE_EXTColumn);
			}
			public void SetPHONE_EXTNull() {
				this[this.tableRecipient.PHONE_EXTColumn] = Convert.DBNull;
			}
			public bool IsOLD_CITYNull() {
				return this.IsNull(this.tableRecipient.OLD_CITYColumn);
			}
			public void SetOLD_CITYNull() {
				this[this.tableRecipient.OLD_CITYColumn] = Convert.DBNull;
			}
			public bool IsSTATE_TAXNull() {
				return this.IsNull(this.tableRecipient.STATE_TAXColumn);
			}
			public void SetSTATE_TAXNull() {
				this[this.tableRecipient.STATE_TAXColumn] = Convert.DBNull;
			}
			public bool IsVERIFIEDNull() {
				return this.IsNull(this.tableRecipient.VERIFIEDColumn);
			}
			public void SetVERIFIEDNull() {
				this[this.tableRecipient.VERIFIEDColumn] = Convert.DBNull;
			}
			public bool IsADR3Null() {
				return this.IsNull(this.tableRecipient.ADR3Column);
			}
			public void SetADR3Null() {
				this[this.tableRecipient.ADR3Column] = Convert.DBNull;
			}
			public bool IsDIGITAL_SIGNNull() {
				return this.IsNull(this.tableRecipient.DIGITAL_SIGNColumn);
			}
			public void SetDIGITAL_SIGNNull() {
				this[this.tableRecipient.DIGITAL_SIGNColumn] = Convert.DBNull;
			}
			public bool IsFILE_PATHNull() {
				return this.IsNull(this.tableRecipient.FILE_PATHColumn);
			}
			public void SetFILE_PATHNull() {
				this[this.tableRecipient.FILE_PATHColumn] = Convert.DBNull;
			}
			public bool IsCI_LOGONull() {
				return this.IsNull(this.tableRecipient.CI_LOGOColumn);
			}
			public void SetCI_LOGONull() {
				this[this.tableRecipient.CI_LOGOColumn] = Convert.DBNull;
			}
			public bool IsUSE_CI_LOGONull() {
				return this.IsNull(this.tableRecipient.USE_CI_LOGOColumn);
			}
			public void SetUSE_CI_LOGONull() {
				this[this.tableRecipient.USE_CI_LOGOColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODETextNull() {
				return this.IsNull(this.tableRecipient.CNTY_CODETextColumn);
			}
			public void SetCNTY_CODETextNull() {
				this[this.tableRecipient.CNTY_CODETextColumn] = Convert.DBNull;
			}
			public bool IsselectionNull() {
				return this.IsNull(this.tableRecipient.selectionColumn);
			}
			public void SetselectionNull() {
				this[this.tableRecipient.selectionColumn] = Convert.DBNull;
			}
			public bool IssuggestedADR1Null() {
				return this.IsNull(this.tableRecipient.suggestedADR1Column);
			}
			public void SetsuggestedADR1Null() {
				this[this.tableRecipient.suggestedADR1Column] = Convert.DBNull;
			}
			public bool IssuggestedADR2Null() {
				return this.IsNull(this.tableRecipient.suggestedADR2Column);
			}
			public void SetsuggestedADR2Null() {
				this[this.tableRecipient.suggestedADR2Column] = Convert.DBNull;
			}
			public bool IssuggestedADR3Null() {
				return this.IsNull(this.tableRecipient.suggestedADR3Column);
			}
			public void SetsuggestedADR3Null() {
				this[this.tableRecipient.suggestedADR3Column] = Convert.DBNull;
			}
			public bool IsAddress_AccuracyNull() {
				return this.IsNull(this.tableRecipient.Address_AccuracyColumn);
			}
			public void SetAddress_AccuracyNull() {
				this[this.tableRecipient.Address_AccuracyColumn] = Convert.DBNull;
			}
			public Guid GUID {
				get {
					return this.RECIPIENT_ID;
				}
				set {
					this.RECIPIENT_ID = value;
				}
			}
			public Guid RECP_ID {
				get {
					return this.RECIPIENT_ID;
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ShipmentDataTable : TypedTableBase<ShipmentRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnSENDER_ID;
			private DataColumn columnRECIPIENT_ID;
			private DataColumn columnBROKER_ID;
			private DataColumn columnIMPORTER_ID;
			private DataColumn columnALT_RETURN_ID;
			private DataColumn columnRECIPIENTGROUP_ID;
			private DataColumn columnIPD_MAWB_ID;
			private DataColumn columnIPD_MAWB_NBR;
			private DataColumn columnRETURN_SHIPMEN_ID;
			private DataColumn columnPICK;
			private DataColumn columnCARRIAGE;
			private DataColumn columnCUST_VAL;
			private DataColumn columnCUR;
			private DataColumn columnSHIP_DATE;
			private DataColumn columnSHIP_REF;
			private DataColumn columnDEPT_NOTE;
			private DataColumn columnDESCRIP;
			private DataColumn columnTRANS_PAY;
			private DataColumn columnTRANS_ACCT;
			private DataColumn columnDT_PAY;
			private DataColumn columnDT_ACCT;
			private DataColumn columnREAL_SERV_ID;
			private DataColumn columnREAL_SERV_ID_ABB;
			private DataColumn columnREAL_SERV_ID_DES;
			private DataColumn columnBOOKING_NBR;
			private DataColumn columnTOT_PACKS;
			private DataColumn columnTOT_WEIGHT;
			private DataColumn columnWEIGHT_TYP;
			private DataColumn columnHEIGHT;
			private DataColumn columnWIDTH;
			private DataColumn columnLENGTH;
			private DataColumn columnDIM_WEIGHT;
			private DataColumn columnBILL_WEIGHT;
			private DataColumn columnURSA_PREF;
			private DataColumn columnURSA_SUFF;
			private DataColumn columnFORM_ID;
			private DataColumn columnMPS_FormID;
			private DataColumn columnPACKAGING;
			private DataColumn columnPACKAGING_TYPE;
			private DataColumn columnPACK_DES;
			private DataColumn columnPACK_LIST;
			private DataColumn columnDT_CRED;
			private DataColumn columnSHIP_STAT;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnDG_TYPE;
			private DataColumn columnLOC_NAME;
			private DataColumn columnTRANS_ID;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnDEL_DATE;
			private DataColumn columnASTRA;
			private DataColumn columnASTRA_ELEMENTS;
			private DataColumn columnOPENSHIPINDEX;
			private DataColumn columnEXPECTED_PACKS;
			private DataColumn columnSIGNATURE_TYPE;
			private DataColumn columnLAST_MODIF;
			private DataColumn columnCATEGORY;
			private DataColumn columnETD_FLAG;
			private DataColumn columnETD_STATUS;
			private DataColumn columnETD_SHIP_ERROR;
			private DataColumn columnORIGIN_ID;
			private DataColumn columnDEST_LOC_ID;
			private DataColumn columnTC_LANG;
			private DataColumn columnPURPOSE_SHIP;
			private DataColumn columnRMA_NBR;
			private DataColumn columnASSOC_RMA_NBR;
			private DataColumn columnASSO_OUTBOUND_TRACKNBR;
			private DataColumn columnRETURN_OTHER_REASON;
			private DataColumn columnRETURN_REASON_TYPE;
			private DataColumn columnRETURN_SEND;
			private DataColumn columnCI_TYPE;
			private DataColumn columnINVOICE_NBR;
			private DataColumn columnPURCHASE_ORDER_NBR;
			private DataColumn columnITAR_LICENSE;
			private DataColumn columnPCV_AD_ACCT;
			private DataColumn columnPCV_AD_PAY;
			private DataColumn columnPCV_NBR;
			private DataColumn columnPALLET_COUNT;
			private DataColumn columnDELIVERY_INSTRUCT_TEXT;
			private DataColumn columnFDX_CONNECT;
			private DataColumn columnPAYOR_RECIP_ACCT;
			private DataColumn columnB13A_INFO;
			private DataColumn columnCOD_AMOUNT;
			private DataColumn columnCOD_BANK_NAME;
			private DataColumn columnCOD_FAVORING;
			private DataColumn columnCOD_PAYABLE_AT;
			private DataColumn columnCOD_PAYMENT_TYPE;
			private DataColumn columnFREIGHT_ON_VALUE;
			private DataColumn columnDOM_REF;
			private DataColumn columnRATE_BASE;
			private DataColumn columnRATE_BONUS_DISCOUNT;
			private DataColumn columnRATE_CUR;
			private DataColumn columnRATE_DISCOUNT;
			private DataColumn columnRATE_EARNED_DISCOUNT;
			private DataColumn columnRATE_QUOTE;
			private DataColumn columnRATE_SURCHARGE;
			private DataColumn columnSURCHARGE_LIST;
			private DataColumn columnDG_NUMBER_OF_PACKS;
			private DataColumn columnPERISHABLES;
			private DataColumn columnHAL_ADR1;
			private DataColumn columnHAL_ADR2;
			private DataColumn columnHAL_CITY;
			private DataColumn columnHAL_CO;
			private DataColumn columnHAL_CONTACT_NAME;
			private DataColumn columnHAL_CONTACT_PHONE;
			private DataColumn columnHAL_COUNTRY;
			private DataColumn columnHAL_LOC_NAME;
			private DataColumn columnHAL_LOC_TYPE;
			private DataColumn columnHAL_PHONE;
			private DataColumn columnHAL_POSTAL;
			private DataColumn columnHAL_STATE_PROV_EMIRATE;
			private DataColumn columnAD_FLAG;
			private DataColumn columnBSO_FLAG;
			private DataColumn columnCARG_FLAG;
			private DataColumn columnCF_FLAG;
			private DataColumn columnCI_FLAG;
			private DataColumn columnCLR_FLAG;
			private DataColumn columnCOD_FLAG;
			private DataColumn columnDIA_FLAG;
			private DataColumn columnDOC_FLAG;
			private DataColumn columnDOM_AS_INTNL_FLAG;
			private DataColumn columnELI_CONTAINED_IN_EQT_FLAG;
			private DataColumn columnELI_PACKED_WITH_EQT_FLAG;
			private DataColumn columnELM_CONTAINED_IN_EQT_FLAG;
			private DataColumn columnELM_PACKED_WITH_EQT_FLAG;
			private DataColumn columnFREIGHT_FLAG;
			private DataColumn columnFTC_FLAG;
			private DataColumn columnHAL_FLAG;
			private DataColumn columnICE_FLAG;
			private DataColumn columnINTNL_FLAG;
			private DataColumn columnITAR_FLAG;
			private DataColumn columnLITHIUM_FLAG;
			private DataColumn columnNFC_FLAG;
			private DataColumn columnNON_STANDARD_PKG_FLAG;
			private DataColumn columnPAPLUS_FLAG;
			private DataColumn columnPA_FLAG;
			private DataColumn columnPCV_FLAG;
			private DataColumn columnPSDU_FLAG;
			private DataColumn columnRET_CLR_FLAG;
			private DataColumn columnROC_FLAG;
			private DataColumn columnSAD_FLAG;
			private DataColumn columnSAP_FLAG;
			private DataColumn columnSIMP_EU_FLAG;
			private DataColumn columnSPOC_FLAG;
			private DataColumn columnSUN_FLAG;
			private DataColumn columnTPC_FLAG;
			private DataColumn columnWEEK_FLAG;
			private DataColumn columnBARCODE_2D_FLAG;
			private DataColumn columnRECIP_ADR_VALID_FLAG;
			private DataColumn columnRETURN_LABEL_FLAG;
			private DataColumn columnDISTRIBUTION_FLAG;
			private DataColumn columnHISTORY_FLAG;
			private DataColumn columnHIDE_SENDER_INFO_UK_DOMESTIC;
			public ShipmentDataTable() {
				this.TableName = "Shipment";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ShipmentDataTable(DataTable table) {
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
			protected ShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn SENDER_IDColumn {
				get {
					return this.columnSENDER_ID;
				}
			}
			public DataColumn RECIPIENT_IDColumn {
				get {
					return this.columnRECIPIENT_ID;
				}
			}
			public DataColumn BROKER_IDColumn {
				get {
					return this.columnBROKER_ID;
				}
			}
			public DataColumn IMPORTER_IDColumn {
				get {
					return this.columnIMPORTER_ID;
				}
			}
			public DataColumn ALT_RETURN_IDColumn {
				get {
					return this.columnALT_RETURN_ID;
				}
			}
			public DataColumn RECIPIENTGROUP_IDColumn {
				get {
					return this.columnRECIPIENTGROUP_ID;
				}
			}
			public DataColumn IPD_MAWB_IDColumn {
				get {
					return this.columnIPD_MAWB_ID;
				}
			}
			public DataColumn IPD_MAWB_NBRColumn {
				get {
					return this.columnIPD_MAWB_NBR;
				}
			}
			public DataColumn RETURN_SHIPMEN_IDColumn {
				get {
					return this.columnRETURN_SHIPMEN_ID;
				}
			}
			public DataColumn PICKColumn {
				get {
					return this.columnPICK;
				}
			}
			public DataColumn CARRIAGEColumn {
				get {
					return this.columnCARRIAGE;
				}
			}
			public DataColumn CUST_VALColumn {
				get {
					return this.columnCUST_VAL;
				}
			}
			public DataColumn CURColumn {
				get {
					return this.columnCUR;
				}
			}
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
				}
			}
			public DataColumn SHIP_REFColumn {
				get {
					return this.columnSHIP_REF;
				}
			}
			public DataColumn DEPT_NOTEColumn {
				get {
					return this.columnDEPT_NOTE;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
				}
			}
			public DataColumn TRANS_PAYColumn {
				get {
					return this.columnTRANS_PAY;
				}
			}
			public DataColumn TRANS_ACCTColumn {
				get {
					return this.columnTRANS_ACCT;
				}
			}
			public DataColumn DT_PAYColumn {
				get {
					return this.columnDT_PAY;
				}
			}
			public DataColumn DT_ACCTColumn {
				get {
					return this.columnDT_ACCT;
				}
			}
			public DataColumn REAL_SERV_IDColumn {
				get {
					return this.columnREAL_SERV_ID;
				}
			}
			public DataColumn REAL_SERV_ID_ABBColumn {
				get {
					return this.columnREAL_SERV_ID_ABB;
				}
			}
			public DataColumn REAL_SERV_ID_DESColumn {
				get {
					return this.columnREAL_SERV_ID_DES;
				}
			}
			public DataColumn BOOKING_NBRColumn {
				get {
					return this.columnBOOKING_NBR;
				}
			}
			public DataColumn TOT_PACKSColumn {
				get {
					return this.columnTOT_PACKS;
				}
			}
			public DataColumn TOT_WEIGHTColumn {
				get {
					return this.columnTOT_WEIGHT;
				}
			}
			public DataColumn WEIGHT_TYPColumn {
				get {
					return this.columnWEIGHT_TYP;
				}
			}
			public DataColumn HEIGHTColumn {
				get {
					return this.columnHEIGHT;
				}
			}
			public DataColumn WIDTHColumn {
				get {
					return this.columnWIDTH;
				}
			}
			public DataColumn LENGTHColumn {
				get {
					return this.columnLENGTH;
				}
			}
			public DataColumn DIM_WEIGHTColumn {
				get {
					return this.columnDIM_WEIGHT;
				}
			}
			public DataColumn BILL_WEIGHTColumn {
				get {
					return this.columnBILL_WEIGHT;
				}
			}
			public DataColumn URSA_PREFColumn {
				get {
					return this.columnURSA_PREF;
				}
			}
			public DataColumn URSA_SUFFColumn {
				get {
					return this.columnURSA_SUFF;
				}
			}
			public DataColumn FORM_IDColumn {
				get {
					return this.columnFORM_ID;
				}
			}
			public DataColumn MPS_FormIDColumn {
				get {
					return this.columnMPS_FormID;
				}
			}
			public DataColumn PACKAGINGColumn {
				get {
					return this.columnPACKAGING;
				}
			}
			public DataColumn PACKAGING_TYPEColumn {
				get {
					return this.columnPACKAGING_TYPE;
				}
			}
			public DataColumn PACK_DESColumn {
				get {
					return this.columnPACK_DES;
				}
			}
			public DataColumn PACK_LISTColumn {
				get {
					return this.columnPACK_LIST;
				}
			}
			public DataColumn DT_CREDColumn {
				get {
					return this.columnDT_CRED;
				}
			}
			public DataColumn SHIP_STATColumn {
				get {
					return this.columnSHIP_STAT;
				}
			}
			public DataColumn UNIT_MEASColumn {
				get {
					return this.columnUNIT_MEAS;
				}
			}
			public DataColumn DG_TYPEColumn {
				get {
					return this.columnDG_TYPE;
				}
			}
			public DataColumn LOC_NAMEColumn {
				get {
					return this.columnLOC_NAME;
				}
			}
			public DataColumn TRANS_IDColumn {
				get {
					return this.columnTRANS_ID;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn DEL_DATEColumn {
				get {
					return this.columnDEL_DATE;
				}
			}
			public DataColumn ASTRAColumn {
				get {
					return this.columnASTRA;
				}
			}
			public DataColumn ASTRA_ELEMENTSColumn {
				get {
					return this.columnASTRA_ELEMENTS;
				}
			}
			public DataColumn OPENSHIPINDEXColumn {
				get {
					return this.columnOPENSHIPINDEX;
				}
			}
			public DataColumn EXPECTED_PACKSColumn {
				get {
					return this.columnEXPECTED_PACKS;
				}
			}
			public DataColumn SIGNATURE_TYPEColumn {
				get {
					return this.columnSIGNATURE_TYPE;
				}
			}
			public DataColumn LAST_MODIFColumn {
				get {
					return this.columnLAST_MODIF;
				}
			}
			public DataColumn CATEGORYColumn {
				get {
					return this.columnCATEGORY;
				}
			}
			public DataColumn ETD_FLAGColumn {
				get {
					return this.columnETD_FLAG;
				}
			}
			public DataColumn ETD_STATUSColumn {
				get {
					return this.columnETD_STATUS;
				}
			}
			public DataColumn ETD_SHIP_ERRORColumn {
				get {
					return this.columnETD_SHIP_ERROR;
				}
			}
			public DataColumn ORIGIN_IDColumn {
				get {
					return this.columnORIGIN_ID;
				}
			}
			public DataColumn DEST_LOC_IDColumn {
				get {
					return this.columnDEST_LOC_ID;
				}
			}
			public DataColumn TC_LANGColumn {
				get {
					return this.columnTC_LANG;
				}
			}
			public DataColumn PURPOSE_SHIPColumn {
				get {
					return this.columnPURPOSE_SHIP;
				}
			}
			public DataColumn RMA_NBRColumn {
				get {
					return this.columnRMA_NBR;
				}
			}
			public DataColumn ASSOC_RMA_NBRColumn {
				get {
					return this.columnASSOC_RMA_NBR;
				}
			}
			public DataColumn ASSO_OUTBOUND_TRACKNBRColumn {
				get {
					return this.columnASSO_OUTBOUND_TRACKNBR;
				}
			}
			public DataColumn RETURN_OTHER_REASONColumn {
				get {
					return this.columnRETURN_OTHER_REASON;
				}
			}
			public DataColumn RETURN_REASON_TYPEColumn {
				get {
					return this.columnRETURN_REASON_TYPE;
				}
			}
			public DataColumn RETURN_SENDColumn {
				get {
					return this.columnRETURN_SEND;
				}
			}
			public DataColumn CI_TYPEColumn {
				get {
					return this.columnCI_TYPE;
				}
			}
			public DataColumn INVOICE_NBRColumn {
				get {
					return this.columnINVOICE_NBR;
				}
			}
			public DataColumn PURCHASE_ORDER_NBRColumn {
				get {
					return this.columnPURCHASE_ORDER_NBR;
				}
			}
			public DataColumn ITAR_LICENSEColumn {
				get {
					return this.columnITAR_LICENSE;
				}
			}
			public DataColumn PCV_AD_ACCTColumn {
				get {
					return this.columnPCV_AD_ACCT;
				}
			}
			public DataColumn PCV_AD_PAYColumn {
				get {
					return this.columnPCV_AD_PAY;
				}
			}
			public DataColumn PCV_NBRColumn {
				get {
					return this.columnPCV_NBR;
				}
			}
			public DataColumn PALLET_COUNTColumn {
				get {
					return this.columnPALLET_COUNT;
				}
			}
			public DataColumn DELIVERY_INSTRUCT_TEXTColumn {
				get {
					return this.columnDELIVERY_INSTRUCT_TEXT;
				}
			}
			public DataColumn FDX_CONNECTColumn {
				get {
					return this.columnFDX_CONNECT;
				}
			}
			public DataColumn PAYOR_RECIP_ACCTColumn {
				get {
					return this.columnPAYOR_RECIP_ACCT;
				}
			}
			public DataColumn B13A_INFOColumn {
				get {
					return this.columnB13A_INFO;
				}
			}
			public DataColumn COD_AMOUNTColumn {
				get {
					return this.columnCOD_AMOUNT;
				}
			}
			public DataColumn COD_BANK_NAMEColumn {
				get {
					return this.columnCOD_BANK_NAME;
				}
			}
			public DataColumn COD_FAVORINGColumn {
				get {
					return this.columnCOD_FAVORING;
				}
			}
			public DataColumn COD_PAYABLE_ATColumn {
				get {
					return this.columnCOD_PAYABLE_AT;
				}
			}
			public DataColumn COD_PAYMENT_TYPEColumn {
				get {
					return this.columnCOD_PAYMENT_TYPE;
				}
			}
			public DataColumn FREIGHT_ON_VALUEColumn {
				get {
					return this.columnFREIGHT_ON_VALUE;
				}
			}
			public DataColumn DOM_REFColumn {
				get {
					return this.columnDOM_REF;
				}
			}
			public DataColumn RATE_BASEColumn {
				get {
					return this.columnRATE_BASE;
				}
			}
			public DataColumn RATE_BONUS_DISCOUNTColumn {
				get {
					return this.columnRATE_BONUS_DISCOUNT;
				}
			}
			public DataColumn RATE_CURColumn {
				get {
					return this.columnRATE_CUR;
				}
			}
			public DataColumn RATE_DISCOUNTColumn {
				get {
					return this.columnRATE_DISCOUNT;
				}
			}
			public DataColumn RATE_EARNED_DISCOUNTColumn {
				get {
					return this.columnRATE_EARNED_DISCOUNT;
				}
			}
			public DataColumn RATE_QUOTEColumn {
				get {
					return this.columnRATE_QUOTE;
				}
			}
			public DataColumn RATE_SURCHARGEColumn {
				get {
					return this.columnRATE_SURCHARGE;
				}
			}
			public DataColumn SURCHARGE_LISTColumn {
				get {
					return this.columnSURCHARGE_LIST;
				}
			}
			public DataColumn DG_NUMBER_OF_PACKSColumn {
				get {
					return this.columnDG_NUMBER_OF_PACKS;
				}
			}
			public DataColumn PERISHABLESColumn {
				get {
					return this.columnPERISHABLES;
				}
			}
			public DataColumn HAL_ADR1Column {
				get {
					return this.columnHAL_ADR1;
				}
			}
			public DataColumn HAL_ADR2Column {
				get {
					return this.columnHAL_ADR2;
				}
			}
			public DataColumn HAL_CITYColumn {
				get {
					return this.columnHAL_CITY;
				}
			}
			public DataColumn HAL_COColumn {
				get {
					return this.columnHAL_CO;
				}
			}
			public DataColumn HAL_CONTACT_NAMEColumn {
				get {
					return this.columnHAL_CONTACT_NAME;
				}
			}
			public DataColumn HAL_CONTACT_PHONEColumn {
				get {
					return this.columnHAL_CONTACT_PHONE;
				}
			}
			public DataColumn HAL_COUNTRYColumn {
				get {
					return this.columnHAL_COUNTRY;
				}
			}
			public DataColumn HAL_LOC_NAMEColumn {
				get {
					return this.columnHAL_LOC_NAME;
				}
			}
			public DataColumn HAL_LOC_TYPEColumn {
				get {
					return this.columnHAL_LOC_TYPE;
				}
			}
			public DataColumn HAL_PHONEColumn {
				get {
					return this.columnHAL_PHONE;
				}
			}
			public DataColumn HAL_POSTALColumn {
				get {
					return this.columnHAL_POSTAL;
				}
			}
			public DataColumn HAL_STATE_PROV_EMIRATEColumn {
				get {
					return this.columnHAL_STATE_PROV_EMIRATE;
				}
			}
			public DataColumn AD_FLAGColumn {
				get {
					return this.columnAD_FLAG;
				}
			}
			public DataColumn BSO_FLAGColumn {
				get {
					return this.columnBSO_FLAG;
				}
			}
			public DataColumn CARG_FLAGColumn {
				get {
					return this.columnCARG_FLAG;
				}
			}
			public DataColumn CF_FLAGColumn {
				get {
					return this.columnCF_FLAG;
				}
			}
			public DataColumn CI_FLAGColumn {
				get {
					return this.columnCI_FLAG;
				}
			}
			public DataColumn CLR_FLAGColumn {
				get {
					return this.columnCLR_FLAG;
				}
			}
			public DataColumn COD_FLAGColumn {
				get {
					return this.columnCOD_FLAG;
				}
			}
			public DataColumn DIA_FLAGColumn {
				get {
					return this.columnDIA_FLAG;
				}
			}
			public DataColumn DOC_FLAGColumn {
				get {
					return this.columnDOC_FLAG;
				}
			}
			public DataColumn DOM_AS_INTNL_FLAGColumn {
				get {
					return this.columnDOM_AS_INTNL_FLAG;
				}
			}
			public DataColumn ELI_CONTAINED_IN_EQT_FLAGColumn {
				get {
					return this.columnELI_CONTAINED_IN_EQT_FLAG;
				}
			}
			public DataColumn ELI_PACKED_WITH_EQT_FLAGColumn {
				get {
					return this.columnELI_PACKED_WITH_EQT_FLAG;
				}
			}
			public DataColumn ELM_CONTAINED_IN_EQT_FLAGColumn {
				get {
					return this.columnELM_CONTAINED_IN_EQT_FLAG;
				}
			}
			public DataColumn ELM_PACKED_WITH_EQT_FLAGColumn {
				get {
					return this.columnELM_PACKED_WITH_EQT_FLAG;
				}
			}
			public DataColumn FREIGHT_FLAGColumn {
				get {
					return this.columnFREIGHT_FLAG;
				}
			}
			public DataColumn FTC_FLAGColumn {
				get {
					return this.columnFTC_FLAG;
				}
			}
			public DataColumn HAL_FLAGColumn {
				get {
					return this.columnHAL_FLAG;
				}
			}
			public DataColumn ICE_FLAGColumn {
				get {
					return this.columnICE_FLAG;
				}
			}
			public DataColumn INTNL_FLAGColumn {
				get {
					return this.columnINTNL_FLAG;
				}
			}
			public DataColumn ITAR_FLAGColumn {
				get {
					return this.columnITAR_FLAG;
				}
			}
			public DataColumn LITHIUM_FLAGColumn {
				get {
					return this.columnLITHIUM_FLAG;
				}
			}
			public DataColumn NFC_FLAGColumn {
				get {
					return this.columnNFC_FLAG;
				}
			}
			public DataColumn NON_STANDARD_PKG_FLAGColumn {
				get {
					return this.columnNON_STANDARD_PKG_FLAG;
				}
			}
			public DataColumn PAPLUS_FLAGColumn {
				get {
					return this.columnPAPLUS_FLAG;
				}
			}
			public DataColumn PA_FLAGColumn {
				get {
					return this.columnPA_FLAG;
				}
			}
			public DataColumn PCV_FLAGColumn {
				get {
					return this.columnPCV_FLAG;
				}
			}
			public DataColumn PSDU_FLAGColumn {
				get {
					return this.columnPSDU_FLAG;
				}
			}
			public DataColumn RET_CLR_FLAGColumn {
				get {
					return this.columnRET_CLR_FLAG;
				}
			}
			public DataColumn ROC_FLAGColumn {
				get {
					return this.columnROC_FLAG;
				}
			}
			public DataColumn SAD_FLAGColumn {
				get {
					return this.columnSAD_FLAG;
				}
			}
			public DataColumn SAP_FLAGColumn {
				get {
					return this.columnSAP_FLAG;
				}
			}
			public DataColumn SIMP_EU_FLAGColumn {
				get {
					return this.columnSIMP_EU_FLAG;
				}
			}
			public DataColumn SPOC_FLAGColumn {
				get {
					return this.columnSPOC_FLAG;
				}
			}
			public DataColumn SUN_FLAGColumn {
				get {
					return this.columnSUN_FLAG;
				}
			}
			public DataColumn TPC_FLAGColumn {
				get {
					return this.columnTPC_FLAG;
				}
			}
			public DataColumn WEEK_FLAGColumn {
				get {
					return this.columnWEEK_FLAG;
				}
			}
			public DataColumn BARCODE_2D_FLAGColumn {
				get {
					return this.columnBARCODE_2D_FLAG;
				}
			}
			public DataColumn RECIP_ADR_VALID_FLAGColumn {
				get {
					return this.columnRECIP_ADR_VALID_FLAG;
				}
			}
			public DataColumn RETURN_LABEL_FLAGColumn {
				get {
					return this.columnRETURN_LABEL_FLAG;
				}
			}
			public DataColumn DISTRIBUTION_FLAGColumn {
				get {
					return this.columnDISTRIBUTION_FLAG;
				}
			}
			public DataColumn HISTORY_FLAGColumn {
				get {
					return this.columnHISTORY_FLAG;
				}
			}
			public DataColumn HIDE_SENDER_INFO_UK_DOMESTICColumn {
				get {
					return this.columnHIDE_SENDER_INFO_UK_DOMESTIC;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ShipmentRow this[int index] {
				get {
					return ((ShipmentRow)(this.Rows[index]));
				}
			}
			public void AddShipmentRow(ShipmentRow row) {
				this.Rows.Add(row);
			}
			public ShipmentRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((ShipmentRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				ShipmentDataTable cln = ((ShipmentDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ShipmentDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnSENDER_ID = base.Columns["SENDER_ID"];
				this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
				this.columnBROKER_ID = base.Columns["BROKER_ID"];
				this.columnIMPORTER_ID = base.Columns["IMPORTER_ID"];
				this.columnALT_RETURN_ID = base.Columns["ALT_RETURN_ID"];
				this.columnRECIPIENTGROUP_ID = base.Columns["RECIPIENTGROUP_ID"];
				this.columnIPD_MAWB_ID = base.Columns["IPD_MAWB_ID"];
				this.columnIPD_MAWB_NBR = base.Columns["IPD_MAWB_NBR"];
				this.columnRETURN_SHIPMEN_ID = base.Columns["RETURN_SHIPMEN_ID"];
				this.columnPICK = base.Columns["PICK"];
				this.columnCARRIAGE = base.Columns["CARRIAGE"];
				this.columnCUST_VAL = base.Columns["CUST_VAL"];
				this.columnCUR = base.Columns["CUR"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
				this.columnSHIP_REF = base.Columns["SHIP_REF"];
				this.columnDEPT_NOTE = base.Columns["DEPT_NOTE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnTRANS_PAY = base.Columns["TRANS_PAY"];
				this.columnTRANS_ACCT = base.Columns["TRANS_ACCT"];
				this.columnDT_PAY = base.Columns["DT_PAY"];
				this.columnDT_ACCT = base.Columns["DT_ACCT"];
				this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
				this.columnREAL_SERV_ID_ABB = base.Columns["REAL_SERV_ID_ABB"];
				this.columnREAL_SERV_ID_DES = base.Columns["REAL_SERV_ID_DES"];
				this.columnBOOKING_NBR = base.Columns["BOOKING_NBR"];
				this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
				this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
				this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
				this.columnHEIGHT = base.Columns["HEIGHT"];
				this.columnWIDTH = base.Columns["WIDTH"];
				this.columnLENGTH = base.Columns["LENGTH"];
				this.columnDIM_WEIGHT = base.Columns["DIM_WEIGHT"];
				this.columnBILL_WEIGHT = base.Columns["BILL_WEIGHT"];
				this.columnURSA_PREF = base.Columns["URSA_PREF"];
				this.columnURSA_SUFF = base.Columns["URSA_SUFF"];
				this.columnFORM_ID = base.Columns["FORM_ID"];
				this.columnMPS_FormID = base.Columns["MPS_FormID"];
				this.columnPACKAGING = base.Columns["PACKAGING"];
				this.columnPACKAGING_TYPE = base.Columns["PACKAGING_TYPE"];
				this.columnPACK_DES = base.Columns["PACK_DES"];
				this.columnPACK_LIST = base.Columns["PACK_LIST"];
				this.columnDT_CRED = base.Columns["DT_CRED"];
				this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnDG_TYPE = base.Columns["DG_TYPE"];
				this.columnLOC_NAME = base.Columns["LOC_NAME"];
				this.columnTRANS_ID = base.Columns["TRANS_ID"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnDEL_DATE = base.Columns["DEL_DATE"];
				this.columnASTRA = base.Columns["ASTRA"];
				this.columnASTRA_ELEMENTS = base.Columns["ASTRA_ELEMENTS"];
				this.columnOPENSHIPINDEX = base.Columns["OPENSHIPINDEX"];
				this.columnEXPECTED_PACKS = base.Columns["EXPECTED_PACKS"];
				this.columnSIGNATURE_TYPE = base.Columns["SIGNATURE_TYPE"];
				this.columnLAST_MODIF = base.Columns["LAST_MODIF"];
				this.columnCATEGORY = base.Columns["CATEGORY"];
				this.columnETD_FLAG = base.Columns["ETD_FLAG"];
				this.columnETD_STATUS = base.Columns["ETD_STATUS"];
				this.columnETD_SHIP_ERROR = base.Columns["ETD_SHIP_ERROR"];
				this.columnORIGIN_ID = base.Columns["ORIGIN_ID"];
				this.columnDEST_LOC_ID = base.Columns["DEST_LOC_ID"];
				this.columnTC_LANG = base.Columns["TC_LANG"];
				this.columnPURPOSE_SHIP = base.Columns["PURPOSE_SHIP"];
				this.columnRMA_NBR = base.Columns["RMA_NBR"];
				this.columnASSOC_RMA_NBR = base.Columns["ASSOC_RMA_NBR"];
				this.columnASSO_OUTBOUND_TRACKNBR = base.Columns["ASSO_OUTBOUND_TRACKNBR"];
				this.columnRETURN_OTHER_REASON = base.Columns["RETURN_OTHER_REASON"];
				this.columnRETURN_REASON_TYPE = base.Columns["RETURN_REASON_TYPE"];
				this.columnRETURN_SEND = base.Columns["RETURN_SEND"];
				this.columnCI_TYPE = base.Columns["CI_TYPE"];
				this.columnINVOICE_NBR = base.Columns["INVOICE_NBR"];
				this.columnPURCHASE_ORDER_NBR = base.Columns["PURCHASE_ORDER_NBR"];
				this.columnITAR_LICENSE = base.Columns["ITAR_LICENSE"];
				this.columnPCV_AD_ACCT = base.Columns["PCV_AD_ACCT"];
				this.columnPCV_AD_PAY = base.Columns["PCV_AD_PAY"];
				this.columnPCV_NBR = base.Columns["PCV_NBR"];
				this.columnPALLET_COUNT = base.Columns["PALLET_COUNT"];
				this.columnDELIVERY_INSTRUCT_TEXT = base.Columns["DELIVERY_INSTRUCT_TEXT"];
				this.columnFDX_CONNECT = base.Columns["FDX_CONNECT"];
				this.columnPAYOR_RECIP_ACCT = base.Columns["PAYOR_RECIP_ACCT"];
				this.columnB13A_INFO = base.Columns["B13A_INFO"];
				this.columnCOD_AMOUNT = base.Columns["COD_AMOUNT"];
				this.columnCOD_BANK_NAME = base.Columns["COD_BANK_NAME"];
				this.columnCOD_FAVORING = base.Columns["COD_FAVORING"];
				this.columnCOD_PAYABLE_AT = base.Columns["COD_PAYABLE_AT"];
				this.columnCOD_PAYMENT_TYPE = base.Columns["COD_PAYMENT_TYPE"];
				this.columnFREIGHT_ON_VALUE = base.Columns["FREIGHT_ON_VALUE"];
				this.columnDOM_REF = base.Columns["DOM_REF"];
				this.columnRATE_BASE = base.Columns["RATE_BASE"];
				this.columnRATE_BONUS_DISCOUNT = base.Columns["RATE_BONUS_DISCOUNT"];
				this.columnRATE_CUR = base.Columns["RATE_CUR"];
				this.columnRATE_DISCOUNT = base.Columns["RATE_DISCOUNT"];
				this.columnRATE_EARNED_DISCOUNT = base.Columns["RATE_EARNED_DISCOUNT"];
				this.columnRATE_QUOTE = base.Columns["RATE_QUOTE"];
				this.columnRATE_SURCHARGE = base.Columns["RATE_SURCHARGE"];
				this.columnSURCHARGE_LIST = base.Columns["SURCHARGE_LIST"];
				this.columnDG_NUMBER_OF_PACKS = base.Columns["DG_NUMBER_OF_PACKS"];
				this.columnPERISHABLES = base.Columns["PERISHABLES"];
				this.columnHAL_ADR1 = base.Columns["HAL_ADR1"];
				this.columnHAL_ADR2 = base.Columns["HAL_ADR2"];
				this.columnHAL_CITY = base.Columns["HAL_CITY"];
				this.columnHAL_CO = base.Columns["HAL_CO"];
				this.columnHAL_CONTACT_NAME = base.Columns["HAL_CONTACT_NAME"];
				this.columnHAL_CONTACT_PHONE = base.Columns["HAL_CONTACT_PHONE"];
				this.columnHAL_COUNTRY = base.Columns["HAL_COUNTRY"];
				this.columnHAL_LOC_NAME = base.Columns["HAL_LOC_NAME"];
				this.columnHAL_LOC_TYPE = base.Columns["HAL_LOC_TYPE"];
				this.columnHAL_PHONE = base.Columns["HAL_PHONE"];
				this.columnHAL_POSTAL = base.Columns["HAL_POSTAL"];
				this.columnHAL_STATE_PROV_EMIRATE = base.Columns["HAL_STATE_PROV_EMIRATE"];
				this.columnAD_FLAG = base.Columns["AD_FLAG"];
				this.columnBSO_FLAG = base.Columns["BSO_FLAG"];
				this.columnCARG_FLAG = base.Columns["CARG_FLAG"];
				this.columnCF_FLAG = base.Columns["CF_FLAG"];
				this.columnCI_FLAG = base.Columns["CI_FLAG"];
				this.columnCLR_FLAG = base.Columns["CLR_FLAG"];
				this.columnCOD_FLAG = base.Columns["COD_FLAG"];
				this.columnDIA_FLAG = base.Columns["DIA_FLAG"];
				this.columnDOC_FLAG = base.Columns["DOC_FLAG"];
				this.columnDOM_AS_INTNL_FLAG = base.Columns["DOM_AS_INTNL_FLAG"];
				this.columnELI_CONTAINED_IN_EQT_FLAG = base.Columns["ELI_CONTAINED_IN_EQT_FLAG"];
				this.columnELI_PACKED_WITH_EQT_FLAG = base.Columns["ELI_PACKED_WITH_EQT_FLAG"];
				this.columnELM_CONTAINED_IN_EQT_FLAG = base.Columns["ELM_CONTAINED_IN_EQT_FLAG"];
				this.columnELM_PACKED_WITH_EQT_FLAG = base.Columns["ELM_PACKED_WITH_EQT_FLAG"];
				this.columnFREIGHT_FLAG = base.Columns["FREIGHT_FLAG"];
				this.columnFTC_FLAG = base.Columns["FTC_FLAG"];
				this.columnHAL_FLAG = base.Columns["HAL_FLAG"];
				this.columnICE_FLAG = base.Columns["ICE_FLAG"];
				this.columnINTNL_FLAG = base.Columns["INTNL_FLAG"];
				this.columnITAR_FLAG = base.Columns["ITAR_FLAG"];
				this.columnLITHIUM_FLAG = base.Columns["LITHIUM_FLAG"];
				this.columnNFC_FLAG = base.Columns["NFC_FLAG"];
				this.columnNON_STANDARD_PKG_FLAG = base.Columns["NON_STANDARD_PKG_FLAG"];
				this.columnPAPLUS_FLAG = base.Columns["PAPLUS_FLAG"];
				this.columnPA_FLAG = base.Columns["PA_FLAG"];
				this.columnPCV_FLAG = base.Columns["PCV_FLAG"];
				this.columnPSDU_FLAG = base.Columns["PSDU_FLAG"];
				this.columnRET_CLR_FLAG = base.Columns["RET_CLR_FLAG"];
				this.columnROC_FLAG = base.Columns["ROC_FLAG"];
				this.columnSAD_FLAG = base.Columns["SAD_FLAG"];
				this.columnSAP_FLAG = base.Columns["SAP_FLAG"];
				this.columnSIMP_EU_FLAG = base.Columns["SIMP_EU_FLAG"];
				this.columnSPOC_FLAG = base.Columns["SPOC_FLAG"];
				this.columnSUN_FLAG = base.Columns["SUN_FLAG"];
				this.columnTPC_FLAG = base.Columns["TPC_FLAG"];
				this.columnWEEK_FLAG = base.Columns["WEEK_FLAG"];
				this.columnBARCODE_2D_FLAG = base.Columns["BARCODE_2D_FLAG"];
				this.columnRECIP_ADR_VALID_FLAG = base.Columns["RECIP_ADR_VALID_FLAG"];
				this.columnRETURN_LABEL_FLAG = base.Columns["RETURN_LABEL_FLAG"];
				this.columnDISTRIBUTION_FLAG = base.Columns["DISTRIBUTION_FLAG"];
				this.columnHISTORY_FLAG = base.Columns["HISTORY_FLAG"];
				this.columnHIDE_SENDER_INFO_UK_DOMESTIC = base.Columns["HIDE_SENDER_INFO_UK_DOMESTIC"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnSENDER_ID = new DataColumn("SENDER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_ID);
				this.columnRECIPIENT_ID = new DataColumn("RECIPIENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENT_ID);
				this.columnBROKER_ID = new DataColumn("BROKER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnBROKER_ID);
				this.columnIMPORTER_ID = new DataColumn("IMPORTER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIMPORTER_ID);
				this.columnALT_RETURN_ID = new DataColumn("ALT_RETURN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnALT_RETURN_ID);
				this.columnRECIPIENTGROUP_ID = new DataColumn("RECIPIENTGROUP_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTGROUP_ID);
				this.columnIPD_MAWB_ID = new DataColumn("IPD_MAWB_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_ID);
				this.columnIPD_MAWB_NBR = new DataColumn("IPD_MAWB_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_NBR);
				this.columnRETURN_SHIPMEN_ID = new DataColumn("RETURN_SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRETURN_SHIPMEN_ID);
				this.columnPICK = new DataColumn("PICK", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPICK);
				this.columnCARRIAGE = new DataColumn("CARRIAGE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCARRIAGE);
				this.columnCUST_VAL = new DataColumn("CUST_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCUST_VAL);
				this.columnCUR = new DataColumn("CUR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCUR);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.columnSHIP_REF = new DataColumn("SHIP_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_REF);
				this.columnDEPT_NOTE = new DataColumn("DEPT_NOTE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEPT_NOTE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnTRANS_PAY = new DataColumn("TRANS_PAY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_PAY);
				this.columnTRANS_ACCT = new DataColumn("TRANS_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_ACCT);
				this.columnDT_PAY = new DataColumn("DT_PAY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_PAY);
				this.columnDT_ACCT = new DataColumn("DT_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_ACCT);
				this.columnREAL_SERV_ID = new DataColumn("REAL_SERV_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID);
				this.columnREAL_SERV_ID_ABB = new DataColumn("REAL_SERV_ID_ABB", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID_ABB);
				this.columnREAL_SERV_ID_DES = new DataColumn("REAL_SERV_ID_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID_DES);
				this.columnBOOKING_NBR = new DataColumn("BOOKING_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBOOKING_NBR);
				this.columnTOT_PACKS = new DataColumn("TOT_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_PACKS);
				this.columnTOT_WEIGHT = new DataColumn("TOT_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_WEIGHT);
				this.columnWEIGHT_TYP = new DataColumn("WEIGHT_TYP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT_TYP);
				this.columnHEIGHT = new DataColumn("HEIGHT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHEIGHT);
				this.columnWIDTH = new DataColumn("WIDTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWIDTH);
				this.columnLENGTH = new DataColumn("LENGTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLENGTH);
				this.columnDIM_WEIGHT = new DataColumn("DIM_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDIM_WEIGHT);
				this.columnBILL_WEIGHT = new DataColumn("BILL_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnBILL_WEIGHT);
				this.columnURSA_PREF = new DataColumn("URSA_PREF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnURSA_PREF);
				this.columnURSA_SUFF = new DataColumn("URSA_SUFF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnURSA_SUFF);
				this.columnFORM_ID = new DataColumn("FORM_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFORM_ID);
				this.columnMPS_FormID = new DataColumn("MPS_FormID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMPS_FormID);
				this.columnPACKAGING = new DataColumn("PACKAGING", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACKAGING);
				this.columnPACKAGING_TYPE = new DataColumn("PACKAGING_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACKAGING_TYPE);
				this.columnPACK_DES = new DataColumn("PACK_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_DES);
				this.columnPACK_LIST = new DataColumn("PACK_LIST", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_LIST);
				this.columnDT_CRED = new DataColumn("DT_CRED", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_CRED);
				this.columnSHIP_STAT = new DataColumn("SHIP_STAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_STAT);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnDG_TYPE = new DataColumn("DG_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDG_TYPE);
				this.columnLOC_NAME = new DataColumn("LOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLOC_NAME);
				this.columnTRANS_ID = new DataColumn("TRANS_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_ID);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnDEL_DATE = new DataColumn("DEL_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_DATE);
				this.columnASTRA = new DataColumn("ASTRA", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASTRA);
				this.columnASTRA_ELEMENTS = new DataColumn("ASTRA_ELEMENTS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASTRA_ELEMENTS);
				this.columnOPENSHIPINDEX = new DataColumn("OPENSHIPINDEX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOPENSHIPINDEX);
				this.columnEXPECTED_PACKS = new DataColumn("EXPECTED_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPECTED_PACKS);
				this.columnSIGNATURE_TYPE = new DataColumn("SIGNATURE_TYPE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnSIGNATURE_TYPE);
				this.columnLAST_MODIF = new DataColumn("LAST_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnLAST_MODIF);
				this.columnCATEGORY = new DataColumn("CATEGORY", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnCATEGORY);
				this.columnETD_FLAG = new DataColumn("ETD_FLAG", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnETD_FLAG);
				this.columnETD_STATUS = new DataColumn("ETD_STATUS", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnETD_STATUS);
				this.columnETD_SHIP_ERROR = new DataColumn("ETD_SHIP_ERROR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnETD_SHIP_ERROR);
				this.columnORIGIN_ID = new DataColumn("ORIGIN_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnORIGIN_ID);
				this.columnDEST_LOC_ID = new DataColumn("DEST_LOC_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEST_LOC_ID);
				this.columnTC_LANG = new DataColumn("TC_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTC_LANG);
				this.columnPURPOSE_SHIP = new DataColumn("PURPOSE_SHIP", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnPURPOSE_SHIP);
				this.columnRMA_NBR = new DataColumn("RMA_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRMA_NBR);
				this.columnASSOC_RMA_NBR = new DataColumn("ASSOC_RMA_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASSOC_RMA_NBR);
				this.columnASSO_OUTBOUND_TRACKNBR = new DataColumn("ASSO_OUTBOUND_TRACKNBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASSO_OUTBOUND_TRACKNBR);
				this.columnRETURN_OTHER_REASON = new DataColumn("RETURN_OTHER_REASON", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRETURN_OTHER_REASON);
				this.columnRETURN_REASON_TYPE = new DataColumn("RETURN_REASON_TYPE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRETURN_REASON_TYPE);
				this.columnRETURN_SEND = new DataColumn("RETURN_SEND", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRETURN_SEND);
				this.columnCI_TYPE = new DataColumn("CI_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCI_TYPE);
				this.columnINVOICE_NBR = new DataColumn("INVOICE_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnINVOICE_NBR);
				this.columnPURCHASE_ORDER_NBR = new DataColumn("PURCHASE_ORDER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPURCHASE_ORDER_NBR);
				this.columnITAR_LICENSE = new DataColumn("ITAR_LICENSE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnITAR_LICENSE);
				this.columnPCV_AD_ACCT = new DataColumn("PCV_AD_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPCV_AD_ACCT);
				this.columnPCV_AD_PAY = new DataColumn("PCV_AD_PAY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPCV_AD_PAY);
				this.columnPCV_NBR = new DataColumn("PCV_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPCV_NBR);
				this.columnPALLET_COUNT = new DataColumn("PALLET_COUNT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPALLET_COUNT);
				this.columnDELIVERY_INSTRUCT_TEXT = new DataColumn("DELIVERY_INSTRUCT_TEXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDELIVERY_INSTRUCT_TEXT);
				this.columnFDX_CONNECT = new DataColumn("FDX_CONNECT", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnFDX_CONNECT);
				this.columnPAYOR_RECIP_ACCT = new DataColumn("PAYOR_RECIP_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPAYOR_RECIP_ACCT);
				this.columnB13A_INFO = new DataColumn("B13A_INFO", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnB13A_INFO);
				this.columnCOD_AMOUNT = new DataColumn("COD_AMOUNT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_AMOUNT);
				this.columnCOD_BANK_NAME = new DataColumn("COD_BANK_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_BANK_NAME);
				this.columnCOD_FAVORING = new DataColumn("COD_FAVORING", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_FAVORING);
				this.columnCOD_PAYABLE_AT = new DataColumn("COD_PAYABLE_AT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_PAYABLE_AT);
				this.columnCOD_PAYMENT_TYPE = new DataColumn("COD_PAYMENT_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_PAYMENT_TYPE);
				this.columnFREIGHT_ON_VALUE = new DataColumn("FREIGHT_ON_VALUE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFREIGHT_ON_VALUE);
				this.columnDOM_REF = new DataColumn("DOM_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOM_REF);
				this.columnRATE_BASE = new DataColumn("RATE_BASE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_BASE);
				this.columnRATE_BONUS_DISCOUNT = new DataColumn("RATE_BONUS_DISCOUNT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_BONUS_DISCOUNT);
				this.columnRATE_CUR = new DataColumn("RATE_CUR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_CUR);
				this.columnRATE_DISCOUNT = new DataColumn("RATE_DISCOUNT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_DISCOUNT);
				this.columnRATE_EARNED_DISCOUNT = new DataColumn("RATE_EARNED_DISCOUNT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_EARNED_DISCOUNT);
				this.columnRATE_QUOTE = new DataColumn("RATE_QUOTE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_QUOTE);
				this.columnRATE_SURCHARGE = new DataColumn("RATE_SURCHARGE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnRATE_SURCHARGE);
				this.columnSURCHARGE_LIST = new DataColumn("SURCHARGE_LIST", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSURCHARGE_LIST);
				this.columnDG_NUMBER_OF_PACKS = new DataColumn("DG_NUMBER_OF_PACKS", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDG_NUMBER_OF_PACKS);
				this.columnPERISHABLES = new DataColumn("PERISHABLES", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPERISHABLES);
				this.columnHAL_ADR1 = new DataColumn("HAL_ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_ADR1);
				this.columnHAL_ADR2 = new DataColumn("HAL_ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_ADR2);
				this.columnHAL_CITY = new DataColumn("HAL_CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_CITY);
				this.columnHAL_CO = new DataColumn("HAL_CO", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_CO);
				this.columnHAL_CONTACT_NAME = new DataColumn("HAL_CONTACT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_CONTACT_NAME);
				this.columnHAL_CONTACT_PHONE = new DataColumn("HAL_CONTACT_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_CONTACT_PHONE);
				this.columnHAL_COUNTRY = new DataColumn("HAL_COUNTRY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_COUNTRY);
				this.columnHAL_LOC_NAME = new DataColumn("HAL_LOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_LOC_NAME);
				this.columnHAL_LOC_TYPE = new DataColumn("HAL_LOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_LOC_TYPE);
				this.columnHAL_PHONE = new DataColumn("HAL_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_PHONE);
				this.columnHAL_POSTAL = new DataColumn("HAL_POSTAL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_POSTAL);
				this.columnHAL_STATE_PROV_EMIRATE = new DataColumn("HAL_STATE_PROV_EMIRATE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_STATE_PROV_EMIRATE);
				this.columnAD_FLAG = new DataColumn("AD_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnAD_FLAG);
				this.columnBSO_FLAG = new DataColumn("BSO_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBSO_FLAG);
				this.columnCARG_FLAG = new DataColumn("CARG_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCARG_FLAG);
				this.columnCF_FLAG = new DataColumn("CF_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCF_FLAG);
				this.columnCI_FLAG = new DataColumn("CI_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCI_FLAG);
				this.columnCLR_FLAG = new DataColumn("CLR_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCLR_FLAG);
				this.columnCOD_FLAG = new DataColumn("COD_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_FLAG);
				this.columnDIA_FLAG = new DataColumn("DIA_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDIA_FLAG);
				this.columnDOC_FLAG = new DataColumn("DOC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_FLAG);
				this.columnDOM_AS_INTNL_FLAG = new DataColumn("DOM_AS_INTNL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDOM_AS_INTNL_FLAG);
				this.columnELI_CONTAINED_IN_EQT_FLAG = new DataColumn("ELI_CONTAINED_IN_EQT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnELI_CONTAINED_IN_EQT_FLAG);
				this.columnELI_PACKED_WITH_EQT_FLAG = new DataColumn("ELI_PACKED_WITH_EQT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnELI_PACKED_WITH_EQT_FLAG);
				this.columnELM_CONTAINED_IN_EQT_FLAG = new DataColumn("ELM_CONTAINED_IN_EQT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnELM_CONTAINED_IN_EQT_FLAG);
				this.columnELM_PACKED_WITH_EQT_FLAG = new DataColumn("ELM_PACKED_WITH_EQT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnELM_PACKED_WITH_EQT_FLAG);
				this.columnFREIGHT_FLAG = new DataColumn("FREIGHT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnFREIGHT_FLAG);
				this.columnFTC_FLAG = new DataColumn("FTC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnFTC_FLAG);
				this.columnHAL_FLAG = new DataColumn("HAL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_FLAG);
				this.columnICE_FLAG = new DataColumn("ICE_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnICE_FLAG);
				this.columnINTNL_FLAG = new DataColumn("INTNL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnINTNL_FLAG);
				this.columnITAR_FLAG = new DataColumn("ITAR_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnITAR_FLAG);
				this.columnLITHIUM_FLAG = new DataColumn("LITHIUM_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnLITHIUM_FLAG);
				this.columnNFC_FLAG = new DataColumn("NFC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnNFC_FLAG);
				this.columnNON_STANDARD_PKG_FLAG = new DataColumn("NON_STANDARD_PKG_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnNON_STANDARD_PKG_FLAG);
				this.columnPAPLUS_FLAG = new DataColumn("PAPLUS_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPAPLUS_FLAG);
				this.columnPA_FLAG = new DataColumn("PA_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPA_FLAG);
				this.columnPCV_FLAG = new DataColumn("PCV_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPCV_FLAG);
				this.columnPSDU_FLAG = new DataColumn("PSDU_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPSDU_FLAG);
				this.columnRET_CLR_FLAG = new DataColumn("RET_CLR_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRET_CLR_FLAG);
				this.columnROC_FLAG = new DataColumn("ROC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnROC_FLAG);
				this.columnSAD_FLAG = new DataColumn("SAD_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSAD_FLAG);
				this.columnSAP_FLAG = new DataColumn("SAP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSAP_FLAG);
				this.columnSIMP_EU_FLAG = new DataColumn("SIMP_EU_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSIMP_EU_FLAG);
				this.columnSPOC_FLAG = new DataColumn("SPOC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSPOC_FLAG);
				this.columnSUN_FLAG = new DataColumn("SUN_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSUN_FLAG);
				this.columnTPC_FLAG = new DataColumn("TPC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTPC_FLAG);
				this.columnWEEK_FLAG = new DataColumn("WEEK_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnWEEK_FLAG);
				this.columnBARCODE_2D_FLAG = new DataColumn("BARCODE_2D_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBARCODE_2D_FLAG);
				this.columnRECIP_ADR_VALID_FLAG = new DataColumn("RECIP_ADR_VALID_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRECIP_ADR_VALID_FLAG);
				this.columnRETURN_LABEL_FLAG = new DataColumn("RETURN_LABEL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRETURN_LABEL_FLAG);
				this.columnDISTRIBUTION_FLAG = new DataColumn("DISTRIBUTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDISTRIBUTION_FLAG);
				this.columnHISTORY_FLAG = new DataColumn("HISTORY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnHISTORY_FLAG);
				this.columnHIDE_SENDER_INFO_UK_DOMESTIC = new DataColumn("HIDE_SENDER_INFO_UK_DOMESTIC", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnHIDE_SENDER_INFO_UK_DOMESTIC);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
				this.columnCATEGORY.DefaultValue = ((int)(0));
				this.columnETD_FLAG.DefaultValue = ((short)(0));
				this.columnPACK_LIST.DefaultValue = ((bool)(false));
				this.columnFDX_CONNECT.DefaultValue = ((bool)(false));
				this.columnPERISHABLES.DefaultValue = ((bool)(false));
				this.columnAD_FLAG.DefaultValue = ((bool)(false));
				this.columnBSO_FLAG.DefaultValue = ((bool)(false));
				this.columnCARG_FLAG.DefaultValue = ((bool)(false));
				this.columnCF_FLAG.DefaultValue = ((bool)(false));
				this.columnCI_FLAG.DefaultValue = ((bool)(false));
				this.columnCLR_FLAG.DefaultValue = ((bool)(false));
				this.columnCOD_FLAG.DefaultValue = ((bool)(false));
				this.columnDIA_FLAG.DefaultValue = ((bool)(false));
				this.columnDOC_FLAG.DefaultValue = ((bool)(false));
				this.columnDOM_AS_INTNL_FLAG.DefaultValue = ((bool)(false));
				this.columnELI_CONTAINED_IN_EQT_FLAG.DefaultValue = ((bool)(false));
				this.columnELI_PACKED_WITH_EQT_FLAG.DefaultValue = ((bool)(false));
				this.columnELM_CONTAINED_IN_EQT_FLAG.DefaultValue = ((bool)(false));
				this.columnELM_PACKED_WITH_EQT_FLAG.DefaultValue = ((bool)(false));
				this.columnFREIGHT_FLAG.DefaultValue = ((bool)(false));
				this.columnFTC_FLAG.DefaultValue = ((bool)(false));
				this.columnHAL_FLAG.DefaultValue = ((bool)(false));
				this.columnICE_FLAG.DefaultValue = ((bool)(false));
				this.columnINTNL_FLAG.DefaultValue = ((bool)(false));
				this.columnITAR_FLAG.DefaultValue = ((bool)(false));
				this.columnLITHIUM_FLAG.DefaultValue = ((bool)(false));
				this.columnNFC_FLAG.DefaultValue = ((bool)(false));
				this.columnNON_STANDARD_PKG_FLAG.DefaultValue = ((bool)(false));
				this.columnPAPLUS_FLAG.DefaultValue = ((bool)(false));
				this.columnPA_FLAG.DefaultValue = ((bool)(false));
				this.columnPCV_FLAG.DefaultValue = ((bool)(false));
				this.columnPSDU_FLAG.DefaultValue = ((bool)(false));
				this.columnRET_CLR_FLAG.DefaultValue = ((bool)(false));
				this.columnROC_FLAG.DefaultValue = ((bool)(false));
				this.columnSAD_FLAG.DefaultValue = ((bool)(false));
				this.columnSAP_FLAG.DefaultValue = ((bool)(false));
				this.columnSIMP_EU_FLAG.DefaultValue = ((bool)(false));
				this.columnSPOC_FLAG.DefaultValue = ((bool)(false));
				this.columnSUN_FLAG.DefaultValue = ((bool)(false));
				this.columnTPC_FLAG.DefaultValue = ((bool)(false));
				this.columnWEEK_FLAG.DefaultValue = ((bool)(false));
				this.columnBARCODE_2D_FLAG.DefaultValue = ((bool)(false));
				this.columnRECIP_ADR_VALID_FLAG.DefaultValue = ((bool)(false));
				this.columnRETURN_LABEL_FLAG.DefaultValue = ((bool)(false));
				this.columnDISTRIBUTION_FLAG.DefaultValue = ((bool)(false));
				this.columnHISTORY_FLAG.DefaultValue = ((bool)(false));
				this.columnHIDE_SENDER_INFO_UK_DOMESTIC.DefaultValue = ((bool)(false));
				this.columnDESCRIP.MaxLength = 255;
			}
			public ShipmentRow NewShipmentRow() {
				return ((ShipmentRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ShipmentRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ShipmentRow);
			}
			public void RemoveShipmentRow(ShipmentRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ShipmentDataTable");
			}
		}
		public partial class ShipmentRow : DataRow {
			private ShipmentDataTable tableShipment;
			internal ShipmentRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableShipment = ((ShipmentDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableShipment.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableShipment.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.MASTER_NBRColumn] = value;
				}
			}
			public Guid SENDER_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.SENDER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SENDER_IDColumn] = value;
				}
			}
			public Guid RECIPIENT_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.RECIPIENT_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENT_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RECIPIENT_IDColumn] = value;
				}
			}
			public Guid BROKER_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.BROKER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKER_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.BROKER_IDColumn] = value;
				}
			}
			public Guid IMPORTER_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.IMPORTER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMPORTER_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.IMPORTER_IDColumn] = value;
				}
			}
			public Guid ALT_RETURN_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.ALT_RETURN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ALT_RETURN_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ALT_RETURN_IDColumn] = value;
				}
			}
			public Guid RECIPIENTGROUP_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.RECIPIENTGROUP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTGROUP_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RECIPIENTGROUP_IDColumn] = value;
				}
			}
			public Guid IPD_MAWB_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.IPD_MAWB_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.IPD_MAWB_IDColumn] = value;
				}
			}
			public string IPD_MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.IPD_MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.IPD_MAWB_NBRColumn] = value;
				}
			}
			public Guid RETURN_SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipment.RETURN_SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RETURN_SHIPMEN_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RETURN_SHIPMEN_IDColumn] = value;
				}
			}
			public Guid PICK {
				get {
					try {
						return ((Guid)(this[this.tableShipment.PICKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PICK\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PICKColumn] = value;
				}
			}
			public decimal CARRIAGE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.CARRIAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CARRIAGE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CARRIAGEColumn] = value;
				}
			}
			public decimal CUST_VAL {
				get {
					try {
						return ((decimal)(this[this.tableShipment.CUST_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUST_VAL\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CUST_VALColumn] = value;
				}
			}
			public string CUR {
				get {
					try {
						return ((string)(this[this.tableShipment.CURColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CURColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableShipment.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SHIP_DATEColumn] = value;
				}
			}
			public string SHIP_REF {
				get {
					try {
						return ((string)(this[this.tableShipment.SHIP_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_REF\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SHIP_REFColumn] = value;
				}
			}
			public string DEPT_NOTE {
				get {
					try {
						return ((string)(this[this.tableShipment.DEPT_NOTEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEPT_NOTE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DEPT_NOTEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableShipment.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DESCRIPColumn] = value;
				}
			}
			public string TRANS_PAY {
				get {
					try {
						return ((string)(this[this.tableShipment.TRANS_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_PAY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TRANS_PAYColumn] = value;
				}
			}
			public string TRANS_ACCT {
				get {
					try {
						return ((string)(this[this.tableShipment.TRANS_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ACCT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TRANS_ACCTColumn] = value;
				}
			}
			public string DT_PAY {
				get {
					try {
						return ((string)(this[this.tableShipment.DT_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_PAY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DT_PAYColumn] = value;
				}
			}
			public string DT_ACCT {
				get {
					try {
						return ((string)(this[this.tableShipment.DT_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_ACCT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DT_ACCTColumn] = value;
				}
			}
			public string REAL_SERV_ID {
				get {
					try {
						return ((string)(this[this.tableShipment.REAL_SERV_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.REAL_SERV_IDColumn] = value;
				}
			}
			public string REAL_SERV_ID_ABB {
				get {
					try {
						return ((string)(this[this.tableShipment.REAL_SERV_ID_ABBColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID_ABB\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.REAL_SERV_ID_ABBColumn] = value;
				}
			}
			public string REAL_SERV_ID_DES {
				get {
					try {
						return ((string)(this[this.tableShipment.REAL_SERV_ID_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID_DES\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.REAL_SERV_ID_DESColumn] = value;
				}
			}
			public string BOOKING_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.BOOKING_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BOOKING_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.BOOKING_NBRColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableShipment.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TOT_PACKSColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TOT_WEIGHTColumn] = value;
				}
			}
			public string WEIGHT_TYP {
				get {
					try {
						return ((string)(this[this.tableShipment.WEIGHT_TYPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.WEIGHT_TYPColumn] = value;
				}
			}
			public string HEIGHT {
				get {
					try {
						return ((string)(this[this.tableShipment.HEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEIGHT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HEIGHTColumn] = value;
				}
			}
			public string WIDTH {
				get {
					try {
						return ((string)(this[this.tableShipment.WIDTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WIDTH\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.WIDTHColumn] = value;
				}
			}
			public string LENGTH {
				get {
					try {
						return ((string)(this[this.tableShipment.LENGTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LENGTH\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.LENGTHColumn] = value;
				}
			}
			public decimal DIM_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.DIM_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIM_WEIGHT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DIM_WEIGHTColumn] = value;
				}
			}
			public decimal BILL_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.BILL_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BILL_WEIGHT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.BILL_WEIGHTColumn] = value;
				}
			}
			public string URSA_PREF {
				get {
					try {
						return ((string)(this[this.tableShipment.URSA_PREFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_PREF\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.URSA_PREFColumn] = value;
				}
			}
			public string URSA_SUFF {
				get {
					try {
						return ((string)(this[this.tableShipment.URSA_SUFFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_SUFF\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.URSA_SUFFColumn] = value;
				}
			}
			public string FORM_ID {
				get {
					try {
						return ((string)(this[this.tableShipment.FORM_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FORM_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.FORM_IDColumn] = value;
				}
			}
			public string MPS_FormID {
				get {
					try {
						return ((string)(this[this.tableShipment.MPS_FormIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MPS_FormID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.MPS_FormIDColumn] = value;
				}
			}
			public string PACKAGING {
				get {
					try {
						return ((string)(this[this.tableShipment.PACKAGINGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACKAGING\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PACKAGINGColumn] = value;
				}
			}
			public string PACKAGING_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipment.PACKAGING_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACKAGING_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PACKAGING_TYPEColumn] = value;
				}
			}
			public string PACK_DES {
				get {
					try {
						return ((string)(this[this.tableShipment.PACK_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_DES\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PACK_DESColumn] = value;
				}
			}
			public bool PACK_LIST {
				get {
					try {
						return ((bool)(this[this.tableShipment.PACK_LISTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_LIST\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PACK_LISTColumn] = value;
				}
			}
			public string DT_CRED {
				get {
					try {
						return ((string)(this[this.tableShipment.DT_CREDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_CRED\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DT_CREDColumn] = value;
				}
			}
			public string SHIP_STAT {
				get {
					try {
						return ((string)(this[this.tableShipment.SHIP_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_STAT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SHIP_STATColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableShipment.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.UNIT_MEASColumn] = value;
				}
			}
			public string DG_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipment.DG_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DG_TYPEColumn] = value;
				}
			}
			public string LOC_NAME {
				get {
					try {
						return ((string)(this[this.tableShipment.LOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LOC_NAME\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.LOC_NAMEColumn] = value;
				}
			}
			public string TRANS_ID {
				get {
					try {
						return ((string)(this[this.tableShipment.TRANS_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TRANS_IDColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableShipment.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableShipment.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableShipment.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.VISIBILITYColumn] = value;
				}
			}
			public DateTime DEL_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableShipment.DEL_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_DATE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DEL_DATEColumn] = value;
				}
			}
			public string ASTRA {
				get {
					try {
						return ((string)(this[this.tableShipment.ASTRAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRA\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ASTRAColumn] = value;
				}
			}
			public string ASTRA_ELEMENTS {
				get {
					try {
						return ((string)(this[this.tableShipment.ASTRA_ELEMENTSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRA_ELEMENTS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ASTRA_ELEMENTSColumn] = value;
				}
			}
			public string OPENSHIPINDEX {
				get {
					try {
						return ((string)(this[this.tableShipment.OPENSHIPINDEXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPENSHIPINDEX\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.OPENSHIPINDEXColumn] = value;
				}
			}
			public string EXPECTED_PACKS {
				get {
					try {
						return ((string)(this[this.tableShipment.EXPECTED_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPECTED_PACKS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.EXPECTED_PACKSColumn] = value;
				}
			}
			public decimal SIGNATURE_TYPE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.SIGNATURE_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIGNATURE_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SIGNATURE_TYPEColumn] = value;
				}
			}
			public DateTime LAST_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableShipment.LAST_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LAST_MODIF\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.LAST_MODIFColumn] = value;
				}
			}
			public int CATEGORY {
				get {
					try {
						return ((int)(this[this.tableShipment.CATEGORYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CATEGORY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CATEGORYColumn] = value;
				}
			}
			public short ETD_FLAG {
				get {
					try {
						return ((short)(this[this.tableShipment.ETD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ETD_FLAGColumn] = value;
				}
			}
			public short ETD_STATUS {
				get {
					try {
						return ((short)(this[this.tableShipment.ETD_STATUSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_STATUS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ETD_STATUSColumn] = value;
				}
			}
			public string ETD_SHIP_ERROR {
				get {
					try {
						return ((string)(this[this.tableShipment.ETD_SHIP_ERRORColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_SHIP_ERROR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ETD_SHIP_ERRORColumn] = value;
				}
			}
			public string ORIGIN_ID {
				get {
					try {
						return ((string)(this[this.tableShipment.ORIGIN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ORIGIN_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ORIGIN_IDColumn] = value;
				}
			}
			public string DEST_LOC_ID {
				get {
					try {
						return ((string)(this[this.tableShipment.DEST_LOC_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEST_LOC_ID\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DEST_LOC_IDColumn] = value;
				}
			}
			public string TC_LANG {
				get {
					try {
						return ((string)(this[this.tableShipment.TC_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TC_LANG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TC_LANGColumn] = value;
				}
			}
			public int PURPOSE_SHIP {
				get {
					try {
						return ((int)(this[this.tableShipment.PURPOSE_SHIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PURPOSE_SHIP\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PURPOSE_SHIPColumn] = value;
				}
			}
			public string RMA_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.RMA_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RMA_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RMA_NBRColumn] = value;
				}
			}
			public string ASSOC_RMA_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.ASSOC_RMA_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASSOC_RMA_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ASSOC_RMA_NBRColumn] = value;
				}
			}
			public string ASSO_OUTBOUND_TRACKNBR {
				get {
					try {
						return ((string)(this[this.tableShipment.ASSO_OUTBOUND_TRACKNBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASSO_OUTBOUND_TRACKNBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ASSO_OUTBOUND_TRACKNBRColumn] = value;
				}
			}
			public string RETURN_OTHER_REASON {
				get {
					try {
						return ((string)(this[this.tableShipment.RETURN_OTHER_REASONColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RETURN_OTHER_REASON\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RETURN_OTHER_REASONColumn] = value;
				}
			}
			public decimal RETURN_REASON_TYPE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RETURN_REASON_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RETURN_REASON_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RETURN_REASON_TYPEColumn] = value;
				}
			}
			public string RETURN_SEND {
				get {
					try {
						return ((string)(this[this.tableShipment.RETURN_SENDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RETURN_SEND\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RETURN_SENDColumn] = value;
				}
			}
			public string CI_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipment.CI_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CI_TYPEColumn] = value;
				}
			}
			public string INVOICE_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.INVOICE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INVOICE_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.INVOICE_NBRColumn] = value;
				}
			}
			public string PURCHASE_ORDER_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.PURCHASE_ORDER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PURCHASE_ORDER_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PURCHASE_ORDER_NBRColumn] = value;
				}
			}
			public string ITAR_LICENSE {
				get {
					try {
						return ((string)(this[this.tableShipment.ITAR_LICENSEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITAR_LICENSE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ITAR_LICENSEColumn] = value;
				}
			}
			public string PCV_AD_ACCT {
				get {
					try {
						return ((string)(this[this.tableShipment.PCV_AD_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PCV_AD_ACCT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PCV_AD_ACCTColumn] = value;
				}
			}
			public string PCV_AD_PAY {
				get {
					try {
						return ((string)(this[this.tableShipment.PCV_AD_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PCV_AD_PAY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PCV_AD_PAYColumn] = value;
				}
			}
			public string PCV_NBR {
				get {
					try {
						return ((string)(this[this.tableShipment.PCV_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PCV_NBR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PCV_NBRColumn] = value;
				}
			}
			public string PALLET_COUNT {
				get {
					try {
						return ((string)(this[this.tableShipment.PALLET_COUNTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PALLET_COUNT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PALLET_COUNTColumn] = value;
				}
			}
			public string DELIVERY_INSTRUCT_TEXT {
				get {
					try {
						return ((string)(this[this.tableShipment.DELIVERY_INSTRUCT_TEXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DELIVERY_INSTRUCT_TEXT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DELIVERY_INSTRUCT_TEXTColumn] = value;
				}
			}
			public bool FDX_CONNECT {
				get {
					try {
						return ((bool)(this[this.tableShipment.FDX_CONNECTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FDX_CONNECT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.FDX_CONNECTColumn] = value;
				}
			}
			public string PAYOR_RECIP_ACCT {
				get {
					try {
						return ((string)(this[this.tableShipment.PAYOR_RECIP_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PAYOR_RECIP_ACCT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PAYOR_RECIP_ACCTColumn] = value;
				}
			}
			public string B13A_INFO {
				get {
					try {
						return ((string)(this[this.tableShipment.B13A_INFOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'B13A_INFO\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.B13A_INFOColumn] = value;
				}
			}
			public decimal COD_AMOUNT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.COD_AMOUNTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_AMOUNT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_AMOUNTColumn] = value;
				}
			}
			public string COD_BANK_NAME {
				get {
					try {
						return ((string)(this[this.tableShipment.COD_BANK_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_BANK_NAME\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_BANK_NAMEColumn] = value;
				}
			}
			public string COD_FAVORING {
				get {
					try {
						return ((string)(this[this.tableShipment.COD_FAVORINGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_FAVORING\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_FAVORINGColumn] = value;
				}
			}
			public string COD_PAYABLE_AT {
				get {
					try {
						return ((string)(this[this.tableShipment.COD_PAYABLE_ATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_PAYABLE_AT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_PAYABLE_ATColumn] = value;
				}
			}
			public string COD_PAYMENT_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipment.COD_PAYMENT_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_PAYMENT_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_PAYMENT_TYPEColumn] = value;
				}
			}
			public string FREIGHT_ON_VALUE {
				get {
					try {
						return ((string)(this[this.tableShipment.FREIGHT_ON_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FREIGHT_ON_VALUE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.FREIGHT_ON_VALUEColumn] = value;
				}
			}
			public string DOM_REF {
				get {
					try {
						return ((string)(this[this.tableShipment.DOM_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOM_REF\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DOM_REFColumn] = value;
				}
			}
			public decimal RATE_BASE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_BASEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_BASE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_BASEColumn] = value;
				}
			}
			public decimal RATE_BONUS_DISCOUNT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_BONUS_DISCOUNTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_BONUS_DISCOUNT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_BONUS_DISCOUNTColumn] = value;
				}
			}
			public string RATE_CUR {
				get {
					try {
						return ((string)(this[this.tableShipment.RATE_CURColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_CUR\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_CURColumn] = value;
				}
			}
			public decimal RATE_DISCOUNT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_DISCOUNTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_DISCOUNT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_DISCOUNTColumn] = value;
				}
			}
			public decimal RATE_EARNED_DISCOUNT {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_EARNED_DISCOUNTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_EARNED_DISCOUNT\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_EARNED_DISCOUNTColumn] = value;
				}
			}
			public decimal RATE_QUOTE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_QUOTEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_QUOTE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_QUOTEColumn] = value;
				}
			}
			public decimal RATE_SURCHARGE {
				get {
					try {
						return ((decimal)(this[this.tableShipment.RATE_SURCHARGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RATE_SURCHARGE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RATE_SURCHARGEColumn] = value;
				}
			}
			public string SURCHARGE_LIST {
				get {
					try {
						return ((string)(this[this.tableShipment.SURCHARGE_LISTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SURCHARGE_LIST\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SURCHARGE_LISTColumn] = value;
				}
			}
			public decimal DG_NUMBER_OF_PACKS {
				get {
					try {
						return ((decimal)(this[this.tableShipment.DG_NUMBER_OF_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_NUMBER_OF_PACKS\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DG_NUMBER_OF_PACKSColumn] = value;
				}
			}
			public bool PERISHABLES {
				get {
					try {
						return ((bool)(this[this.tableShipment.PERISHABLESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PERISHABLES\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PERISHABLESColumn] = value;
				}
			}
			public string HAL_ADR1 {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_ADR1\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_ADR1Column] = value;
				}
			}
			public string HAL_ADR2 {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_ADR2\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_ADR2Column] = value;
				}
			}
			public string HAL_CITY {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_CITY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_CITYColumn] = value;
				}
			}
			public string HAL_CO {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_COColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_CO\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_COColumn] = value;
				}
			}
			public string HAL_CONTACT_NAME {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_CONTACT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_CONTACT_NAME\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_CONTACT_NAMEColumn] = value;
				}
			}
			public string HAL_CONTACT_PHONE {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_CONTACT_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_CONTACT_PHONE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_CONTACT_PHONEColumn] = value;
				}
			}
			public string HAL_COUNTRY {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_COUNTRYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_COUNTRY\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_COUNTRYColumn] = value;
				}
			}
			public string HAL_LOC_NAME {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_LOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_LOC_NAME\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_LOC_NAMEColumn] = value;
				}
			}
			public string HAL_LOC_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_LOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_LOC_TYPE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_LOC_TYPEColumn] = value;
				}
			}
			public string HAL_PHONE {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_PHONE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_PHONEColumn] = value;
				}
			}
			public string HAL_POSTAL {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_POSTALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_POSTAL\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_POSTALColumn] = value;
				}
			}
			public string HAL_STATE_PROV_EMIRATE {
				get {
					try {
						return ((string)(this[this.tableShipment.HAL_STATE_PROV_EMIRATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_STATE_PROV_EMIRATE\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_STATE_PROV_EMIRATEColumn] = value;
				}
			}
			public bool AD_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.AD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AD_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.AD_FLAGColumn] = value;
				}
			}
			public bool BSO_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.BSO_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BSO_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.BSO_FLAGColumn] = value;
				}
			}
			public bool CARG_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.CARG_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CARG_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CARG_FLAGColumn] = value;
				}
			}
			public bool CF_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.CF_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CF_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CF_FLAGColumn] = value;
				}
			}
			public bool CI_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.CI_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CI_FLAGColumn] = value;
				}
			}
			public bool CLR_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.CLR_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CLR_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.CLR_FLAGColumn] = value;
				}
			}
			public bool COD_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.COD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.COD_FLAGColumn] = value;
				}
			}
			public bool DIA_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.DIA_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIA_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DIA_FLAGColumn] = value;
				}
			}
			public bool DOC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.DOC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DOC_FLAGColumn] = value;
				}
			}
			public bool DOM_AS_INTNL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.DOM_AS_INTNL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOM_AS_INTNL_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DOM_AS_INTNL_FLAGColumn] = value;
				}
			}
			public bool ELI_CONTAINED_IN_EQT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ELI_CONTAINED_IN_EQT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ELI_CONTAINED_IN_EQT_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ELI_CONTAINED_IN_EQT_FLAGColumn] = value;
				}
			}
			public bool ELI_PACKED_WITH_EQT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ELI_PACKED_WITH_EQT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ELI_PACKED_WITH_EQT_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ELI_PACKED_WITH_EQT_FLAGColumn] = value;
				}
			}
			public bool ELM_CONTAINED_IN_EQT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ELM_CONTAINED_IN_EQT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ELM_CONTAINED_IN_EQT_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ELM_CONTAINED_IN_EQT_FLAGColumn] = value;
				}
			}
			public bool ELM_PACKED_WITH_EQT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ELM_PACKED_WITH_EQT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ELM_PACKED_WITH_EQT_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ELM_PACKED_WITH_EQT_FLAGColumn] = value;
				}
			}
			public bool FREIGHT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.FREIGHT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FREIGHT_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.FREIGHT_FLAGColumn] = value;
				}
			}
			public bool FTC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.FTC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FTC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.FTC_FLAGColumn] = value;
				}
			}
			public bool HAL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.HAL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HAL_FLAGColumn] = value;
				}
			}
			public bool ICE_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ICE_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ICE_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ICE_FLAGColumn] = value;
				}
			}
			public bool INTNL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.INTNL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INTNL_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.INTNL_FLAGColumn] = value;
				}
			}
			public bool ITAR_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ITAR_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ITAR_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ITAR_FLAGColumn] = value;
				}
			}
			public bool LITHIUM_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.LITHIUM_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LITHIUM_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.LITHIUM_FLAGColumn] = value;
				}
			}
			public bool NFC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.NFC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NFC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.NFC_FLAGColumn] = value;
				}
			}
			public bool NON_STANDARD_PKG_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.NON_STANDARD_PKG_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NON_STANDARD_PKG_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.NON_STANDARD_PKG_FLAGColumn] = value;
				}
			}
			public bool PAPLUS_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.PAPLUS_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PAPLUS_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PAPLUS_FLAGColumn] = value;
				}
			}
			public bool PA_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.PA_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PA_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PA_FLAGColumn] = value;
				}
			}
			public bool PCV_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.PCV_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PCV_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PCV_FLAGColumn] = value;
				}
			}
			public bool PSDU_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.PSDU_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PSDU_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.PSDU_FLAGColumn] = value;
				}
			}
			public bool RET_CLR_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.RET_CLR_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RET_CLR_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RET_CLR_FLAGColumn] = value;
				}
			}
			public bool ROC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.ROC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ROC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.ROC_FLAGColumn] = value;
				}
			}
			public bool SAD_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.SAD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SAD_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SAD_FLAGColumn] = value;
				}
			}
			public bool SAP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.SAP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SAP_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SAP_FLAGColumn] = value;
				}
			}
			public bool SIMP_EU_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.SIMP_EU_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIMP_EU_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SIMP_EU_FLAGColumn] = value;
				}
			}
			public bool SPOC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.SPOC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SPOC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SPOC_FLAGColumn] = value;
				}
			}
			public bool SUN_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.SUN_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SUN_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.SUN_FLAGColumn] = value;
				}
			}
			public bool TPC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.TPC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TPC_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.TPC_FLAGColumn] = value;
				}
			}
			public bool WEEK_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.WEEK_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEEK_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.WEEK_FLAGColumn] = value;
				}
			}
			public bool BARCODE_2D_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.BARCODE_2D_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BARCODE_2D_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.BARCODE_2D_FLAGColumn] = value;
				}
			}
			public bool RECIP_ADR_VALID_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.RECIP_ADR_VALID_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIP_ADR_VALID_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RECIP_ADR_VALID_FLAGColumn] = value;
				}
			}
			public bool RETURN_LABEL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.RETURN_LABEL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RETURN_LABEL_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.RETURN_LABEL_FLAGColumn] = value;
				}
			}
			public bool DISTRIBUTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.DISTRIBUTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DISTRIBUTION_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.DISTRIBUTION_FLAGColumn] = value;
				}
			}
			public bool HISTORY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipment.HISTORY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HISTORY_FLAG\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HISTORY_FLAGColumn] = value;
				}
			}
			public bool HIDE_SENDER_INFO_UK_DOMESTIC {
				get {
					try {
						return ((bool)(this[this.tableShipment.HIDE_SENDER_INFO_UK_DOMESTICColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HIDE_SENDER_INFO_UK_DOMESTIC\' in table \'Shipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipment.HIDE_SENDER_INFO_UK_DOMESTICColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableShipment.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableShipment.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsSENDER_IDNull() {
				return this.IsNull(this.tableShipment.SENDER_IDColumn);
			}
			public void SetSENDER_IDNull() {
				this[this.tableShipment.SENDER_IDColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENT_IDNull() {
				return this.IsNull(this.tableShipment.RECIPIENT_IDColumn);
			}
			public void SetRECIPIENT_IDNull() {
				this[this.tableShipment.RECIPIENT_IDColumn] = Convert.DBNull;
			}
			public bool IsBROKER_IDNull() {
				return this.IsNull(this.tableShipment.BROKER_IDColumn);
			}
			public void SetBROKER_IDNull() {
				this[this.tableShipment.BROKER_IDColumn] = Convert.DBNull;
			}
			public bool IsIMPORTER_IDNull() {
				return this.IsNull(this.tableShipment.IMPORTER_IDColumn);
			}
			public void SetIMPORTER_IDNull() {
				this[this.tableShipment.IMPORTER_IDColumn] = Convert.DBNull;
			}
			public bool IsALT_RETURN_IDNull() {
				return this.IsNull(this.tableShipment.ALT_RETURN_IDColumn);
			}
			public void SetALT_RETURN_IDNull() {
				this[this.tableShipment.ALT_RETURN_IDColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTGROUP_IDNull() {
				return this.IsNull(this.tableShipment.RECIPIENTGROUP_IDColumn);
			}
			public void SetRECIPIENTGROUP_IDNull() {
				this[this.tableShipment.RECIPIENTGROUP_IDColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_IDNull() {
				return this.IsNull(this.tableShipment.IPD_MAWB_IDColumn);
			}
			public void SetIPD_MAWB_IDNull() {
				this[this.tableShipment.IPD_MAWB_IDColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_NBRNull() {
				return this.IsNull(this.tableShipment.IPD_MAWB_NBRColumn);
			}
			public void SetIPD_MAWB_NBRNull() {
				this[this.tableShipment.IPD_MAWB_NBRColumn] = Convert.DBNull;
			}
			public bool IsRETURN_SHIPMEN_IDNull() {
				return this.IsNull(this.tableShipment.RETURN_SHIPMEN_IDColumn);
			}
			public void SetRETURN_SHIPMEN_IDNull() {
				this[this.tableShipment.RETURN_SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsPICKNull() {
				return this.IsNull(this.tableShipment.PICKColumn);
			}
			public void SetPICKNull() {
				this[this.tableShipment.PICKColumn] = Convert.DBNull;
			}
			public bool IsCARRIAGENull() {
				return this.IsNull(this.tableShipment.CARRIAGEColumn);
			}
			public void SetCARRIAGENull() {
				this[this.tableShipment.CARRIAGEColumn] = Convert.DBNull;
			}
			public bool IsCUST_VALNull() {
				return this.IsNull(this.tableShipment.CUST_VALColumn);
			}
			public void SetCUST_VALNull() {
				this[this.tableShipment.CUST_VALColumn] = Convert.DBNull;
			}
			public bool IsCURNull() {
				return this.IsNull(this.tableShipment.CURColumn);
			}
			public void SetCURNull() {
				this[this.tableShipment.CURColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableShipment.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableShipment.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_REFNull() {
				return this.IsNull(this.tableShipment.SHIP_REFColumn);
			}
			public void SetSHIP_REFNull() {
				this[this.tableShipment.SHIP_REFColumn] = Convert.DBNull;
			}
			public bool IsDEPT_NOTENull() {
				return this.IsNull(this.tableShipment.DEPT_NOTEColumn);
			}
			public void SetDEPT_NOTENull() {
				this[this.tableShipment.DEPT_NOTEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableShipment.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableShipment.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsTRANS_PAYNull() {
				return this.IsNull(this.tableShipment.TRANS_PAYColumn);
			}
			public void SetTRANS_PAYNull() {
				this[this.tableShipment.TRANS_PAYColumn] = Convert.DBNull;
			}
			public bool IsTRANS_ACCTNull() {
				return this.IsNull(this.tableShipment.TRANS_ACCTColumn);
			}
			public void SetTRANS_ACCTNull() {
				this[this.tableShipment.TRANS_ACCTColumn] = Convert.DBNull;
			}
			public bool IsDT_PAYNull() {
				return this.IsNull(this.tableShipment.DT_PAYColumn);
			}
			public void SetDT_PAYNull() {
				this[this.tableShipment.DT_PAYColumn] = Convert.DBNull;
			}
			public bool IsDT_ACCTNull() {
				return this.IsNull(this.tableShipment.DT_ACCTColumn);
			}
			public void SetDT_ACCTNull() {
				this[this.tableShipment.DT_ACCTColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_IDNull() {
				return this.IsNull(this.tableShipment.REAL_SERV_IDColumn);
			}
			public void SetREAL_SERV_IDNull() {
				this[this.tableShipment.REAL_SERV_IDColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_ID_ABBNull() {
				return this.IsNull(this.tableShipment.REAL_SERV_ID_ABBColumn);
			}
			public void SetREAL_SERV_ID_ABBNull() {
				this[this.tableShipment.REAL_SERV_ID_ABBColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_ID_DESNull() {
				return this.IsNull(this.tableShipment.REAL_SERV_ID_DESColumn);
			}
			public void SetREAL_SERV_ID_DESNull() {
				this[this.tableShipment.REAL_SERV_ID_DESColumn] = Convert.DBNull;
			}
			public bool IsBOOKING_NBRNull() {
				return this.IsNull(this.tableShipment.BOOKING_NBRColumn);
			}
			public void SetBOOKING_NBRNull() {
				this[this.tableShipment.BOOKING_NBRColumn] = Convert.DBNull;
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableShipment.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableShipment.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tableShipment.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tableShipment.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWEIGHT_TYPNull() {
				return this.IsNull(this.tableShipment.WEIGHT_TYPColumn);
			}
			public void SetWEIGHT_TYPNull() {
				this[this.tableShipment.WEIGHT_TYPColumn] = Convert.DBNull;
			}
			public bool IsHEIGHTNull() {
				return this.IsNull(this.tableShipment.HEIGHTColumn);
			}
			public void SetHEIGHTNull() {
				this[this.tableShipment.HEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWIDTHNull() {
				return this.IsNull(this.tableShipment.WIDTHColumn);
			}
			public void SetWIDTHNull() {
				this[this.tableShipment.WIDTHColumn] = Convert.DBNull;
			}
			public bool IsLENGTHNull() {
				return this.IsNull(this.tableShipment.LENGTHColumn);
			}
			public void SetLENGTHNull() {
				this[this.tableShipment.LENGTHColumn] = Convert.DBNull;
			}
			public bool IsDIM_WEIGHTNull() {
				return this.IsNull(this.tableShipment.DIM_WEIGHTColumn);
			}
			public void SetDIM_WEIGHTNull() {
				this[this.tableShipment.DIM_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsBILL_WEIGHTNull() {
				return this.IsNull(this.tableShipment.BILL_WEIGHTColumn);
			}
			public void SetBILL_WEIGHTNull() {
				this[this.tableShipment.BILL_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsURSA_PREFNull() {
				return this.IsNull(this.tableShipment.URSA_PREFColumn);
			}
			public void SetURSA_PREFNull() {
				this[this.tableShipment.URSA_PREFColumn] = Convert.DBNull;
			}
			public bool IsURSA_SUFFNull() {
				return this.IsNull(this.tableShipment.URSA_SUFFColumn);
			}
			public void SetURSA_SUFFNull() {
				this[this.tableShipment.URSA_SUFFColumn] = Convert.DBNull;
			}
			public bool IsFORM_IDNull() {
				return this.IsNull(this.tableShipment.FORM_IDColumn);
			}
			public void SetFORM_IDNull() {
				this[this.tableShipment.FORM_IDColumn] = Convert.DBNull;
			}
			public bool IsMPS_FormIDNull() {
				return this.IsNull(this.tableShipment.MPS_FormIDColumn);
			}
			public void SetMPS_FormIDNull() {
				this[this.tableShipment.MPS_FormIDColumn] = Convert.DBNull;
			}
			public bool IsPACKAGINGNull() {
				return this.IsNull(this.tableShipment.PACKAGINGColumn);
			}
			public void SetPACKAGINGNull() {
				this[this.tableShipment.PACKAGINGColumn] = Convert.DBNull;
			}
			public bool IsPACKAGING_TYPENull() {
				return this.IsNull(this.tableShipment.PACKAGING_TYPEColumn);
			}
			public void SetPACKAGING_TYPENull() {
				this[this.tableShipment.PACKAGING_TYPEColumn] = Convert.DBNull;
			}
			public bool IsPACK_DESNull() {
				return this.IsNull(this.tableShipment.PACK_DESColumn);
			}
			public void SetPACK_DESNull() {
				this[this.tableShipment.PACK_DESColumn] = Convert.DBNull;
			}
			public bool IsPACK_LISTNull() {
				return this.IsNull(this.tableShipment.PACK_LISTColumn);
			}
			public void SetPACK_LISTNull() {
				this[this.tableShipment.PACK_LISTColumn] = Convert.DBNull;
			}
			public bool IsDT_CREDNull() {
				return this.IsNull(this.tableShipment.DT_CREDColumn);
			}
			public void SetDT_CREDNull() {
				this[this.tableShipment.DT_CREDColumn] = Convert.DBNull;
			}
			public bool IsSHIP_STATNull() {
				return this.IsNull(this.tableShipment.SHIP_STATColumn);
			}
			public void SetSHIP_STATNull() {
				this[this.tableShipment.SHIP_STATColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableShipment.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableShipment.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsDG_TYPENull() {
				return this.IsNull(this.tableShipment.DG_TYPEColumn);
			}
			public void SetDG_TYPENull() {
				this[this.tableShipment.DG_TYPEColumn] = Convert.DBNull;
			}
			public bool IsLOC_NAMENull() {
				return this.IsNull(this.tableShipment.LOC_NAMEColumn);
			}
			public void SetLOC_NAMENull() {
				this[this.tableShipment.LOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsTRANS_IDNull() {
				return this.IsNull(this.tableShipment.TRANS_IDColumn);
			}
			public void SetTRANS_IDNull() {
				this[this.tableShipment.TRANS_IDColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableShipment.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableShipment.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableShipment.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableShipment.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableShipment.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableShipment.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsDEL_DATENull() {
				return this.IsNull(this.tableShipment.DEL_DATEColumn);
			}
			public void SetDEL_DATENull() {
				this[this.tableShipment.DEL_DATEColumn] = Convert.DBNull;
			}
			public bool IsASTRANull() {
				return this.IsNull(this.tableShipment.ASTRAColumn);
			}
			public void SetASTRANull() {
				this[this.tableShipment.ASTRAColumn] = Convert.DBNull;
			}
			public bool IsASTRA_ELEMENTSNull() {
				return this.IsNull(this.tableShipment.ASTRA_ELEMENTSColumn);
			}
			public void SetASTRA_ELEMENTSNull() {
				this[this.tableShipment.ASTRA_ELEMENTSColumn] = Convert.DBNull;
			}
			public bool IsOPENSHIPINDEXNull() {
				return this.IsNull(this.tableShipment.OPENSHIPINDEXColumn);
			}
			public void SetOPENSHIPINDEXNull() {
				this[this.tableShipment.OPENSHIPINDEXColumn] = Convert.DBNull;
			}
			public bool IsEXPECTED_PACKSNull() {
				return this.IsNull(this.tableShipment.EXPECTED_PACKSColumn);
			}
			public void SetEXPECTED_PACKSNull() {
				this[this.tableShipment.EXPECTED_PACKSColumn] = Convert.DBNull;
			}
			public bool IsSIGNATURE_TYPENull() {
				return this.IsNull(this.tableShipment.SIGNATURE_TYPEColumn);
			}
			public void SetSIGNATURE_TYPENull() {
				this[this.tableShipment.SIGNATURE_TYPEColumn] = Convert.DBNull;
			}
			public bool IsLAST_MODIFNull() {
				return this.IsNull(this.tableShipment.LAST_MODIFColumn);
			}
			public void SetLAST_MODIFNull() {
				this[this.tableShipment.LAST_MODIFColumn] = Convert.DBNull;
			}
			public bool IsCATEGORYNull() {
				return this.IsNull(this.tableShipment.CATEGORYColumn);
			}
			public void SetCATEGORYNull() {
				this[this.tableShipment.CATEGORYColumn] = Convert.DBNull;
			}
			public bool IsETD_FLAGNull() {
				return this.IsNull(this.tableShipment.ETD_FLAGColumn);
			}
			public void SetETD_FLAGNull() {
				this[this.tableShipment.ETD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsETD_STATUSNull() {
				return this.IsNull(this.tableShipment.ETD_STATUSColumn);
			}
			public void SetETD_STATUSNull() {
				this[this.tableShipment.ETD_STATUSColumn] = Convert.DBNull;
			}
			public bool IsETD_SHIP_ERRORNull() {
				return this.IsNull(this.tableShipment.ETD_SHIP_ERRORColumn);
			}
			public void SetETD_SHIP_ERRORNull() {
				this[this.tableShipment.ETD_SHIP_ERRORColumn] = Convert.DBNull;
			}
			public bool IsORIGIN_IDNull() {
				return this.IsNull(this.tableShipment.ORIGIN_IDColumn);
			}
			public void SetORIGIN_IDNull() {
				this[this.tableShipment.ORIGIN_IDColumn] = Convert.DBNull;
			}
			public bool IsDEST_LOC_IDNull() {
				return this.IsNull(this.tableShipment.DEST_LOC_IDColumn);
			}
			public void SetDEST_LOC_IDNull() {
				this[this.tableShipment.DEST_LOC_IDColumn] = Convert.DBNull;
			}
			public bool IsTC_LANGNull() {
				return this.IsNull(this.tableShipment.TC_LANGColumn);
			}
			public void SetTC_LANGNull() {
				this[this.tableShipment.TC_LANGColumn] = Convert.DBNull;
			}
			public bool IsPURPOSE_SHIPNull() {
				return this.IsNull(this.tableShipment.PURPOSE_SHIPColumn);
			}
			public void SetPURPOSE_SHIPNull() {
				this[this.tableShipment.PURPOSE_SHIPColumn] = Convert.DBNull;
			}
			public bool IsRMA_NBRNull() {
				return this.IsNull(this.tableShipment.RMA_NBRColumn);
			}
			public void SetRMA_NBRNull() {
				this[this.tableShipment.RMA_NBRColumn] = Convert.DBNull;
			}
			public bool IsASSOC_RMA_NBRNull() {
				return this.IsNull(this.tableShipment.ASSOC_RMA_NBRColumn);
			}
			public void SetASSOC_RMA_NBRNull() {
				this[this.tableShipment.ASSOC_RMA_NBRColumn] = Convert.DBNull;
			}
			public bool IsASSO_OUTBOUND_TRACKNBRNull() {
				return this.IsNull(this.tableShipment.ASSO_OUTBOUND_TRACKNBRColumn);
			}
			public void SetASSO_OUTBOUND_TRACKNBRNull() {
				this[this.tableShipment.ASSO_OUTBOUND_TRACKNBRColumn] = Convert.DBNull;
			}
			public bool IsRETURN_OTHER_REASONNull() {
				return this.IsNull(this.tableShipment.RETURN_OTHER_REASONColumn);
			}
			public void SetRETURN_OTHER_REASONNull() {
				this[this.tableShipment.RETURN_OTHER_REASONColumn] = Convert.DBNull;
			}
			public bool IsRETURN_REASON_TYPENull() {
				return this.IsNull(this.tableShipment.RETURN_REASON_TYPEColumn);
			}
			public void SetRETURN_REASON_TYPENull() {
				this[this.tableShipment.RETURN_REASON_TYPEColumn] = Convert.DBNull;
			}
			public bool IsRETURN_SENDNull() {
				return this.IsNull(this.tableShipment.RETURN_SENDColumn);
			}
			public void SetRETURN_SENDNull() {
				this[this.tableShipment.RETURN_SENDColumn] = Convert.DBNull;
			}
			public bool IsCI_TYPENull() {
				return this.IsNull(this.tableShipment.CI_TYPEColumn);
			}
			public void SetCI_TYPENull() {
				this[this.tableShipment.CI_TYPEColumn] = Convert.DBNull;
			}
			public bool IsINVOICE_NBRNull() {
				return this.IsNull(this.tableShipment.INVOICE_NBRColumn);
			}
			public void SetINVOICE_NBRNull() {
				this[this.tableShipment.INVOICE_NBRColumn] = Convert.DBNull;
			}
			public bool IsPURCHASE_ORDER_NBRNull() {
				return this.IsNull(this.tableShipment.PURCHASE_ORDER_NBRColumn);
			}
			public void SetPURCHASE_ORDER_NBRNull() {
				this[this.tableShipment.PURCHASE_ORDER_NBRColumn] = Convert.DBNull;
			}
			public bool IsITAR_LICENSENull() {
				return this.IsNull(this.tableShipment.ITAR_LICENSEColumn);
			}
			public void SetITAR_LICENSENull() {
				this[this.tableShipment.ITAR_LICENSEColumn] = Convert.DBNull;
			}
			public bool IsPCV_AD_ACCTNull() {
				return this.IsNull(this.tableShipment.PCV_AD_ACCTColumn);
			}
			public void SetPCV_AD_ACCTNull() {
				this[this.tableShipment.PCV_AD_ACCTColumn] = Convert.DBNull;
			}
			public bool IsPCV_AD_PAYNull() {
				return this.IsNull(this.tableShipment.PCV_AD_PAYColumn);
			}
			public void SetPCV_AD_PAYNull() {
				this[this.tableShipment.PCV_AD_PAYColumn] = Convert.DBNull;
			}
			public bool IsPCV_NBRNull() {
				return this.IsNull(this.tableShipment.PCV_NBRColumn);
			}
			public void SetPCV_NBRNull() {
				this[this.tableShipment.PCV_NBRColumn] = Convert.DBNull;
			}
			public bool IsPALLET_COUNTNull() {
				return this.IsNull(this.tableShipment.PALLET_COUNTColumn);
			}
			public void SetPALLET_COUNTNull() {
				this[this.tableShipment.PALLET_COUNTColumn] = Convert.DBNull;
			}
			public bool IsDELIVERY_INSTRUCT_TEXTNull() {
				return this.IsNull(this.tableShipment.DELIVERY_INSTRUCT_TEXTColumn);
			}
			public void SetDELIVERY_INSTRUCT_TEXTNull() {
				this[this.tableShipment.DELIVERY_INSTRUCT_TEXTColumn] = Convert.DBNull;
			}
			public bool IsFDX_CONNECTNull() {
				return this.IsNull(this.tableShipment.FDX_CONNECTColumn);
			}
			public void SetFDX_CONNECTNull() {
				this[this.tableShipment.FDX_CONNECTColumn] = Convert.DBNull;
			}
			public bool IsPAYOR_RECIP_ACCTNull() {
				return this.IsNull(this.tableShipment.PAYOR_RECIP_ACCTColumn);
			}
			public void SetPAYOR_RECIP_ACCTNull() {
				this[this.tableShipment.PAYOR_RECIP_ACCTColumn] = Convert.DBNull;
			}
			public bool IsB13A_INFONull() {
				return this.IsNull(this.tableShipment.B13A_INFOColumn);
			}
			public void SetB13A_INFONull() {
				this[this.tableShipment.B13A_INFOColumn] = Convert.DBNull;
			}
			public bool IsCOD_AMOUNTNull() {
				return this.IsNull(this.tableShipment.COD_AMOUNTColumn);
			}
			public void SetCOD_AMOUNTNull() {
				this[this.tableShipment.COD_AMOUNTColumn] = Convert.DBNull;
			}
			public bool IsCOD_BANK_NAMENull() {
				return this.IsNull(this.tableShipment.COD_BANK_NAMEColumn);
			}
			public void SetCOD_BANK_NAMENull() {
				this[this.tableShipment.COD_BANK_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCOD_FAVORINGNull() {
				return this.IsNull(this.tableShipment.COD_FAVORINGColumn);
			}
			public void SetCOD_FAVORINGNull() {
				this[this.tableShipment.COD_FAVORINGColumn] = Convert.DBNull;
			}
			public bool IsCOD_PAYABLE_ATNull() {
				return this.IsNull(this.tableShipment.COD_PAYABLE_ATColumn);
			}
			public void SetCOD_PAYABLE_ATNull() {
				this[this.tableShipment.COD_PAYABLE_ATColumn] = Convert.DBNull;
			}
			public bool IsCOD_PAYMENT_TYPENull() {
				return this.IsNull(this.tableShipment.COD_PAYMENT_TYPEColumn);
			}
			public void SetCOD_PAYMENT_TYPENull() {
				this[this.tableShipment.COD_PAYMENT_TYPEColumn] = Convert.DBNull;
			}
			public bool IsFREIGHT_ON_VALUENull() {
				return this.IsNull(this.tableShipment.FREIGHT_ON_VALUEColumn);
			}
			public void SetFREIGHT_ON_VALUENull() {
				this[this.tableShipment.FREIGHT_ON_VALUEColumn] = Convert.DBNull;
			}
			public bool IsDOM_REFNull() {
				return this.IsNull(this.tableShipment.DOM_REFColumn);
			}
			public void SetDOM_REFNull() {
				this[this.tableShipment.DOM_REFColumn] = Convert.DBNull;
			}
			public bool IsRATE_BASENull() {
				return this.IsNull(this.tableShipment.RATE_BASEColumn);
			}
			public void SetRATE_BASENull() {
				this[this.tableShipment.RATE_BASEColumn] = Convert.DBNull;
			}
			public bool IsRATE_BONUS_DISCOUNTNull() {
				return this.IsNull(this.tableShipment.RATE_BONUS_DISCOUNTColumn);
			}
			public void SetRATE_BONUS_DISCOUNTNull() {
				this[this.tableShipment.RATE_BONUS_DISCOUNTColumn] = Convert.DBNull;
			}
			public bool IsRATE_CURNull() {
				return this.IsNull(this.tableShipment.RATE_CURColumn);
			}
			public void SetRATE_CURNull() {
				this[this.tableShipment.RATE_CURColumn] = Convert.DBNull;
			}
			public bool IsRATE_DISCOUNTNull() {
				return this.IsNull(this.tableShipment.RATE_DISCOUNTColumn);
			}
			public void SetRATE_DISCOUNTNull() {
				this[this.tableShipment.RATE_DISCOUNTColumn] = Convert.DBNull;
			}
			public bool IsRATE_EARNED_DISCOUNTNull() {
				return this.IsNull(this.tableShipment.RATE_EARNED_DISCOUNTColumn);
			}
			public void SetRATE_EARNED_DISCOUNTNull() {
				this[this.tableShipment.RATE_EARNED_DISCOUNTColumn] = Convert.DBNull;
			}
			public bool IsRATE_QUOTENull() {
				return this.IsNull(this.tableShipment.RATE_QUOTEColumn);
			}
			public void SetRATE_QUOTENull() {
				this[this.tableShipment.RATE_QUOTEColumn] = Convert.DBNull;
			}
			public bool IsRATE_SURCHARGENull() {
				return this.IsNull(this.tableShipment.RATE_SURCHARGEColumn);
			}
			public void SetRATE_SURCHARGENull() {
				this[this.tableShipment.RATE_SURCHARGEColumn] = Convert.DBNull;
			}
			public bool IsSURCHARGE_LISTNull() {
				return this.IsNull(this.tableShipment.SURCHARGE_LISTColumn);
			}
			public void SetSURCHARGE_LISTNull() {
				this[this.tableShipment.SURCHARGE_LISTColumn] = Convert.DBNull;
			}
			public bool IsDG_NUMBER_OF_PACKSNull() {
				return this.IsNull(this.tableShipment.DG_NUMBER_OF_PACKSColumn);
			}
			public void SetDG_NUMBER_OF_PACKSNull() {
				this[this.tableShipment.DG_NUMBER_OF_PACKSColumn] = Convert.DBNull;
			}
			public bool IsPERISHABLESNull() {
				return this.IsNull(this.tableShipment.PERISHABLESColumn);
			}
			public void SetPERISHABLESNull() {
				this[this.tableShipment.PERISHABLESColumn] = Convert.DBNull;
			}
			public bool IsHAL_ADR1Null() {
				return this.IsNull(this.tableShipment.HAL_ADR1Column);
			}
			public void SetHAL_ADR1Null() {
				this[this.tableShipment.HAL_ADR1Column] = Convert.DBNull;
			}
			public bool IsHAL_ADR2Null() {
				return this.IsNull(this.tableShipment.HAL_ADR2Column);
			}
			public void SetHAL_ADR2Null() {
				this[this.tableShipment.HAL_ADR2Column] = Convert.DBNull;
			}
			public bool IsHAL_CITYNull() {
				return this.IsNull(this.tableShipment.HAL_CITYColumn);
			}
			public void SetHAL_CITYNull() {
				this[this.tableShipment.HAL_CITYColumn] = Convert.DBNull;
			}
			public bool IsHAL_CONull() {
				return this.IsNull(this.tableShipment.HAL_COColumn);
			}
			public void SetHAL_CONull() {
				this[this.tableShipment.HAL_COColumn] = Convert.DBNull;
			}
			public bool IsHAL_CONTACT_NAMENull() {
				return this.IsNull(this.tableShipment.HAL_CONTACT_NAMEColumn);
			}
			public void SetHAL_CONTACT_NAMENull() {
				this[this.tableShipment.HAL_CONTACT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsHAL_CONTACT_PHONENull() {
				return this.IsNull(this.tableShipment.HAL_CONTACT_PHONEColumn);
			}
			public void SetHAL_CONTACT_PHONENull() {
				this[this.tableShipment.HAL_CONTACT_PHONEColumn] = Convert.DBNull;
			}
			public bool IsHAL_COUNTRYNull() {
				return this.IsNull(this.tableShipment.HAL_COUNTRYColumn);
			}
			public void SetHAL_COUNTRYNull() {
				this[this.tableShipment.HAL_COUNTRYColumn] = Convert.DBNull;
			}
			public bool IsHAL_LOC_NAMENull() {
				return this.IsNull(this.tableShipment.HAL_LOC_NAMEColumn);
			}
			public void SetHAL_LOC_NAMENull() {
				this[this.tableShipment.HAL_LOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsHAL_LOC_TYPENull() {
				return this.IsNull(this.tableShipment.HAL_LOC_TYPEColumn);
			}
			public void SetHAL_LOC_TYPENull() {
				this[this.tableShipment.HAL_LOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsHAL_PHONENull() {
				return this.IsNull(this.tableShipment.HAL_PHONEColumn);
			}
			public void SetHAL_PHONENull() {
				this[this.tableShipment.HAL_PHONEColumn] = Convert.DBNull;
			}
			public bool IsHAL_POSTALNull() {
				return this.IsNull(this.tableShipment.HAL_POSTALColumn);
			}
			public void SetHAL_POSTALNull() {
				this[this.tableShipment.HAL_POSTALColumn] = Convert.DBNull;
			}
			public bool IsHAL_STATE_PROV_EMIRATENull() {
				return this.IsNull(this.tableShipment.HAL_STATE_PROV_EMIRATEColumn);
			}
			public void SetHAL_STATE_PROV_EMIRATENull() {
				this[this.tableShipment.HAL_STATE_PROV_EMIRATEColumn] = Convert.DBNull;
			}
			public bool IsAD_FLAGNull() {
				return this.IsNull(this.tableShipment.AD_FLAGColumn);
			}
			public void SetAD_FLAGNull() {
				this[this.tableShipment.AD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsBSO_FLAGNull() {
				return this.IsNull(this.tableShipment.BSO_FLAGColumn);
			}
			public void SetBSO_FLAGNull() {
				this[this.tableShipment.BSO_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCARG_FLAGNull() {
				return this.IsNull(this.tableShipment.CARG_FLAGColumn);
			}
			public void SetCARG_FLAGNull() {
				this[this.tableShipment.CARG_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCF_FLAGNull() {
				return this.IsNull(this.tableShipment.CF_FLAGColumn);
			}
			public void SetCF_FLAGNull() {
				this[this.tableShipment.CF_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCI_FLAGNull() {
				return this.IsNull(this.tableShipment.CI_FLAGColumn);
			}
			public void SetCI_FLAGNull() {
				this[this.tableShipment.CI_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCLR_FLAGNull() {
				return this.IsNull(this.tableShipment.CLR_FLAGColumn);
			}
			public void SetCLR_FLAGNull() {
				this[this.tableShipment.CLR_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCOD_FLAGNull() {
				return this.IsNull(this.tableShipment.COD_FLAGColumn);
			}
			public void SetCOD_FLAGNull() {
				this[this.tableShipment.COD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsDIA_FLAGNull() {
				return this.IsNull(this.tableShipment.DIA_FLAGColumn);
			}
			public void SetDIA_FLAGNull() {
				this[this.tableShipment.DIA_FLAGColumn] = Convert.DBNull;
			}
			public bool IsDOC_FLAGNull() {
				return this.IsNull(this.tableShipment.DOC_FLAGColumn);
			}
			public void SetDOC_FLAGNull() {
				this[this.tableShipment.DOC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsDOM_AS_INTNL_FLAGNull() {
				return this.IsNull(this.tableShipment.DOM_AS_INTNL_FLAGColumn);
			}
			public void SetDOM_AS_INTNL_FLAGNull() {
				this[this.tableShipment.DOM_AS_INTNL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsELI_CONTAINED_IN_EQT_FLAGNull() {
				return this.IsNull(this.tableShipment.ELI_CONTAINED_IN_EQT_FLAGColumn);
			}
			public void SetELI_CONTAINED_IN_EQT_FLAGNull() {
				this[this.tableShipment.ELI_CONTAINED_IN_EQT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsELI_PACKED_WITH_EQT_FLAGNull() {
				return this.IsNull(this.tableShipment.ELI_PACKED_WITH_EQT_FLAGColumn);
			}
			public void SetELI_PACKED_WITH_EQT_FLAGNull() {
				this[this.tableShipment.ELI_PACKED_WITH_EQT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsELM_CONTAINED_IN_EQT_FLAGNull() {
				return this.IsNull(this.tableShipment.ELM_CONTAINED_IN_EQT_FLAGColumn);
			}
			public void SetELM_CONTAINED_IN_EQT_FLAGNull() {
				this[this.tableShipment.ELM_CONTAINED_IN_EQT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsELM_PACKED_WITH_EQT_FLAGNull() {
				return this.IsNull(this.tableShipment.ELM_PACKED_WITH_EQT_FLAGColumn);
			}
			public void SetELM_PACKED_WITH_EQT_FLAGNull() {
				this[this.tableShipment.ELM_PACKED_WITH_EQT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsFREIGHT_FLAGNull() {
				return this.IsNull(this.tableShipment.FREIGHT_FLAGColumn);
			}
			public void SetFREIGHT_FLAGNull() {
				this[this.tableShipment.FREIGHT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsFTC_FLAGNull() {
				return this.IsNull(this.tableShipment.FTC_FLAGColumn);
			}
			public void SetFTC_FLAGNull() {
				this[this.tableShipment.FTC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsHAL_FLAGNull() {
				return this.IsNull(this.tableShipment.HAL_FLAGColumn);
			}
			public void SetHAL_FLAGNull() {
				this[this.tableShipment.HAL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsICE_FLAGNull() {
				return this.IsNull(this.tableShipment.ICE_FLAGColumn);
			}
			public void SetICE_FLAGNull() {
				this[this.tableShipment.ICE_FLAGColumn] = Convert.DBNull;
			}
			public bool IsINTNL_FLAGNull() {
				return this.IsNull(this.tableShipment.INTNL_FLAGColumn);
			}
			public void SetINTNL_FLAGNull() {
				this[this.tableShipment.INTNL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsITAR_FLAGNull() {
				return this.IsNull(this.tableShipment.ITAR_FLAGColumn);
			}
			public void SetITAR_FLAGNull() {
				this[this.tableShipment.ITAR_FLAGColumn] = Convert.DBNull;
			}
			public bool IsLITHIUM_FLAGNull() {
				return this.IsNull(this.tableShipment.LITHIUM_FLAGColumn);
			}
			public void SetLITHIUM_FLAGNull() {
				this[this.tableShipment.LITHIUM_FLAGColumn] = Convert.DBNull;
			}
			public bool IsNFC_FLAGNull() {
				return this.IsNull(this.tableShipment.NFC_FLAGColumn);
			}
			public void SetNFC_FLAGNull() {
				this[this.tableShipment.NFC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsNON_STANDARD_PKG_FLAGNull() {
				return this.IsNull(this.tableShipment.NON_STANDARD_PKG_FLAGColumn);
			}
			public void SetNON_STANDARD_PKG_FLAGNull() {
				this[this.tableShipment.NON_STANDARD_PKG_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPAPLUS_FLAGNull() {
				return this.IsNull(this.tableShipment.PAPLUS_FLAGColumn);
			}
			public void SetPAPLUS_FLAGNull() {
				this[this.tableShipment.PAPLUS_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPA_FLAGNull() {
				return this.IsNull(this.tableShipment.PA_FLAGColumn);
			}
			public void SetPA_FLAGNull() {
				this[this.tableShipment.PA_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPCV_FLAGNull() {
				return this.IsNull(this.tableShipment.PCV_FLAGColumn);
			}
			public void SetPCV_FLAGNull() {
				this[this.tableShipment.PCV_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPSDU_FLAGNull() {
				return this.IsNull(this.tableShipment.PSDU_FLAGColumn);
			}
			public void SetPSDU_FLAGNull() {
				this[this.tableShipment.PSDU_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRET_CLR_FLAGNull() {
				return this.IsNull(this.tableShipment.RET_CLR_FLAGColumn);
			}
			public void SetRET_CLR_FLAGNull() {
				this[this.tableShipment.RET_CLR_FLAGColumn] = Convert.DBNull;
			}
			public bool IsROC_FLAGNull() {
				return this.IsNull(this.tableShipment.ROC_FLAGColumn);
			}
			public void SetROC_FLAGNull() {
				this[this.tableShipment.ROC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSAD_FLAGNull() {
				return this.IsNull(this.tableShipment.SAD_FLAGColumn);
			}
			public void SetSAD_FLAGNull() {
				this[this.tableShipment.SAD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSAP_FLAGNull() {
				return this.IsNull(this.tableShipment.SAP_FLAGColumn);
			}
			public void SetSAP_FLAGNull() {
				this[this.tableShipment.SAP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSIMP_EU_FLAGNull() {
				return this.IsNull(this.tableShipment.SIMP_EU_FLAGColumn);
			}
			public void SetSIMP_EU_FLAGNull() {
				this[this.tableShipment.SIMP_EU_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSPOC_FLAGNull() {
				return this.IsNull(this.tableShipment.SPOC_FLAGColumn);
			}
			public void SetSPOC_FLAGNull() {
				this[this.tableShipment.SPOC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSUN_FLAGNull() {
				return this.IsNull(this.tableShipment.SUN_FLAGColumn);
			}
			public void SetSUN_FLAGNull() {
				this[this.tableShipment.SUN_FLAGColumn] = Convert.DBNull;
			}
			public bool IsTPC_FLAGNull() {
				return this.IsNull(this.tableShipment.TPC_FLAGColumn);
			}
			public void SetTPC_FLAGNull() {
				this[this.tableShipment.TPC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsWEEK_FLAGNull() {
				return this.IsNull(this.tableShipment.WEEK_FLAGColumn);
			}
			public void SetWEEK_FLAGNull() {
				this[this.tableShipment.WEEK_FLAGColumn] = Convert.DBNull;
			}
			public bool IsBARCODE_2D_FLAGNull() {
				return this.IsNull(this.tableShipment.BARCODE_2D_FLAGColumn);
			}
			public void SetBARCODE_2D_FLAGNull() {
				this[this.tableShipment.BARCODE_2D_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRECIP_ADR_VALID_FLAGNull() {
				return this.IsNull(this.tableShipment.RECIP_ADR_VALID_FLAGColumn);
			}
			public void SetRECIP_ADR_VALID_FLAGNull() {
				this[this.tableShipment.RECIP_ADR_VALID_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRETURN_LABEL_FLAGNull() {
				return this.IsNull(this.tableShipment.RETURN_LABEL_FLAGColumn);
			}
			public void SetRETURN_LABEL_FLAGNull() {
				this[this.tableShipment.RETURN_LABEL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsDISTRIBUTION_FLAGNull() {
				return this.IsNull(this.tableShipment.DISTRIBUTION_FLAGColumn);
			}
			public void SetDISTRIBUTION_FLAGNull() {
				this[this.tableShipment.DISTRIBUTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsHISTORY_FLAGNull() {
				return this.IsNull(this.tableShipment.HISTORY_FLAGColumn);
			}
			public void SetHISTORY_FLAGNull() {
				this[this.tableShipment.HISTORY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsHIDE_SENDER_INFO_UK_DOMESTICNull() {
				return this.IsNull(this.tableShipment.HIDE_SENDER_INFO_UK_DOMESTICColumn);
			}
			public void SetHIDE_SENDER_INFO_UK_DOMESTICNull() {
				this[this.tableShipment.HIDE_SENDER_INFO_UK_DOMESTICColumn] = Convert.DBNull;
			}
			public SenderRow SenderRow {
				get {
					return ((SenderRow)(this.GetParentRow(this.Table.ParentRelations["FK_Sender_Shipment"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_Sender_Shipment"]);
				}
			}
			public RecipientRow RecipientRow {
				get {
					return ((RecipientRow)(this.GetParentRow(this.Table.ParentRelations["FK_Recipient_Shipment"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_Recipient_Shipment"]);
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PackageDataTable : TypedTableBase<PackageRow> {
			private DataColumn columnPACK_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnCROSS_NBR;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnSEQ_NBR;
			private DataColumn columnWEIGHT;
			private DataColumn columnICE_WEIGHT;
			private DataColumn columnHEIGHT;
			private DataColumn columnWIDTH;
			private DataColumn columnLENGTH;
			private DataColumn columnDIM_WEIGHT;
			private DataColumn columnPACK_CONTENT_1;
			private DataColumn columnPACK_CONTENT_2;
			private DataColumn columnASTRACODE;
			private DataColumn columnBARCODE_2D;
			private DataColumn columnAGENT;
			private DataColumn columnTRACK_ACCT;
			private DataColumn columnTRACK_ME;
			private DataColumn columnTRA_DATE;
			private DataColumn columnTRA_TIME;
			private DataColumn columnDEL_DATE;
			private DataColumn columnDEL_TIME;
			private DataColumn columnDEL_CITY;
			private DataColumn columnDEL_LOC;
			private DataColumn columnDEL_SIGN;
			private DataColumn columnDEL_ADDRESS;
			private DataColumn columnDEL_ADDRSTAT;
			private DataColumn columnDELAY_CITY;
			private DataColumn columnDELAY_DATE;
			private DataColumn columnDELAY_TIME;
			private DataColumn columnDELAY_TYPE;
			private DataColumn columnRES_INFO;
			private DataColumn columnRES_STAT;
			public PackageDataTable() {
				this.TableName = "Package";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PackageDataTable(DataTable table) {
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
			protected PackageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn SEQ_NBRColumn {
				get {
					return this.columnSEQ_NBR;
				}
			}
			public DataColumn WEIGHTColumn {
				get {
					return this.columnWEIGHT;
				}
			}
			public DataColumn ICE_WEIGHTColumn {
				get {
					return this.columnICE_WEIGHT;
				}
			}
			public DataColumn HEIGHTColumn {
				get {
					return this.columnHEIGHT;
				}
			}
			public DataColumn WIDTHColumn {
				get {
					return this.columnWIDTH;
				}
			}
			public DataColumn LENGTHColumn {
				get {
					return this.columnLENGTH;
				}
			}
			public DataColumn DIM_WEIGHTColumn {
				get {
					return this.columnDIM_WEIGHT;
				}
			}
			public DataColumn PACK_CONTENT_1Column {
				get {
					return this.columnPACK_CONTENT_1;
				}
			}
			public DataColumn PACK_CONTENT_2Column {
				get {
					return this.columnPACK_CONTENT_2;
				}
			}
			public DataColumn ASTRACODEColumn {
				get {
					return this.columnASTRACODE;
				}
			}
			public DataColumn BARCODE_2DColumn {
				get {
					return this.columnBARCODE_2D;
				}
			}
			public DataColumn AGENTColumn {
				get {
					return this.columnAGENT;
				}
			}
			public DataColumn TRACK_ACCTColumn {
				get {
					return this.columnTRACK_ACCT;
				}
			}
			public DataColumn TRACK_MEColumn {
				get {
					return this.columnTRACK_ME;
				}
			}
			public DataColumn TRA_DATEColumn {
				get {
					return this.columnTRA_DATE;
				}
			}
			public DataColumn TRA_TIMEColumn {
				get {
					return this.columnTRA_TIME;
				}
			}
			public DataColumn DEL_DATEColumn {
				get {
					return this.columnDEL_DATE;
				}
			}
			public DataColumn DEL_TIMEColumn {
				get {
					return this.columnDEL_TIME;
				}
			}
			public DataColumn DEL_CITYColumn {
				get {
					return this.columnDEL_CITY;
				}
			}
			public DataColumn DEL_LOCColumn {
				get {
					return this.columnDEL_LOC;
				}
			}
			public DataColumn DEL_SIGNColumn {
				get {
					return this.columnDEL_SIGN;
				}
			}
			public DataColumn DEL_ADDRESSColumn {
				get {
					return this.columnDEL_ADDRESS;
				}
			}
			public DataColumn DEL_ADDRSTATColumn {
				get {
					return this.columnDEL_ADDRSTAT;
				}
			}
			public DataColumn DELAY_CITYColumn {
				get {
					return this.columnDELAY_CITY;
				}
			}
			public DataColumn DELAY_DATEColumn {
				get {
					return this.columnDELAY_DATE;
				}
			}
			public DataColumn DELAY_TIMEColumn {
				get {
					return this.columnDELAY_TIME;
				}
			}
			public DataColumn DELAY_TYPEColumn {
				get {
					return this.columnDELAY_TYPE;
				}
			}
			public DataColumn RES_INFOColumn {
				get {
					return this.columnRES_INFO;
				}
			}
			public DataColumn RES_STATColumn {
				get {
					return this.columnRES_STAT;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PackageRow this[int index] {
				get {
					return ((PackageRow)(this.Rows[index]));
				}
			}
			public void AddPackageRow(PackageRow row) {
				this.Rows.Add(row);
			}
			public PackageRow FindByPACK_ID(Guid PACK_ID) {
				return ((PackageRow)(this.Rows.Find(new object[] {
							PACK_ID})));
			}
			public override DataTable Clone() {
				PackageDataTable cln = ((PackageDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PackageDataTable();
			}
			internal void InitVars() {
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnSEQ_NBR = base.Columns["SEQ_NBR"];
				this.columnWEIGHT = base.Columns["WEIGHT"];
				this.columnICE_WEIGHT = base.Columns["ICE_WEIGHT"];
				this.columnHEIGHT = base.Columns["HEIGHT"];
				this.columnWIDTH = base.Columns["WIDTH"];
				this.columnLENGTH = base.Columns["LENGTH"];
				this.columnDIM_WEIGHT = base.Columns["DIM_WEIGHT"];
				this.columnPACK_CONTENT_1 = base.Columns["PACK_CONTENT_1"];
				this.columnPACK_CONTENT_2 = base.Columns["PACK_CONTENT_2"];
				this.columnASTRACODE = base.Columns["ASTRACODE"];
				this.columnBARCODE_2D = base.Columns["BARCODE_2D"];
				this.columnAGENT = base.Columns["AGENT"];
				this.columnTRACK_ACCT = base.Columns["TRACK_ACCT"];
				this.columnTRACK_ME = base.Columns["TRACK_ME"];
				this.columnTRA_DATE = base.Columns["TRA_DATE"];
				this.columnTRA_TIME = base.Columns["TRA_TIME"];
				this.columnDEL_DATE = base.Columns["DEL_DATE"];
				this.columnDEL_TIME = base.Columns["DEL_TIME"];
				this.columnDEL_CITY = base.Columns["DEL_CITY"];
				this.columnDEL_LOC = base.Columns["DEL_LOC"];
				this.columnDEL_SIGN = base.Columns["DEL_SIGN"];
				this.columnDEL_ADDRESS = base.Columns["DEL_ADDRESS"];
				this.columnDEL_ADDRSTAT = base.Columns["DEL_ADDRSTAT"];
				this.columnDELAY_CITY = base.Columns["DELAY_CITY"];
				this.columnDELAY_DATE = base.Columns["DELAY_DATE"];
				this.columnDELAY_TIME = base.Columns["DELAY_TIME"];
				this.columnDELAY_TYPE = base.Columns["DELAY_TYPE"];
				this.columnRES_INFO = base.Columns["RES_INFO"];
				this.columnRES_STAT = base.Columns["RES_STAT"];
			}
			private void InitClass() {
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnSEQ_NBR = new DataColumn("SEQ_NBR", typeof(long), null, MappingType.Element);
				base.Columns.Add(this.columnSEQ_NBR);
				this.columnWEIGHT = new DataColumn("WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT);
				this.columnICE_WEIGHT = new DataColumn("ICE_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnICE_WEIGHT);
				this.columnHEIGHT = new DataColumn("HEIGHT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHEIGHT);
				this.columnWIDTH = new DataColumn("WIDTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWIDTH);
				this.columnLENGTH = new DataColumn("LENGTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLENGTH);
				this.columnDIM_WEIGHT = new DataColumn("DIM_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDIM_WEIGHT);
				this.columnPACK_CONTENT_1 = new DataColumn("PACK_CONTENT_1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_CONTENT_1);
				this.columnPACK_CONTENT_2 = new DataColumn("PACK_CONTENT_2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_CONTENT_2);
				this.columnASTRACODE = new DataColumn("ASTRACODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASTRACODE);
				this.columnBARCODE_2D = new DataColumn("BARCODE_2D", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBARCODE_2D);
				this.columnAGENT = new DataColumn("AGENT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnAGENT);
				this.columnTRACK_ACCT = new DataColumn("TRACK_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRACK_ACCT);
				this.columnTRACK_ME = new DataColumn("TRACK_ME", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTRACK_ME);
				this.columnTRA_DATE = new DataColumn("TRA_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnTRA_DATE);
				this.columnTRA_TIME = new DataColumn("TRA_TIME", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnTRA_TIME);
				this.columnDEL_DATE = new DataColumn("DEL_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_DATE);
				this.columnDEL_TIME = new DataColumn("DEL_TIME", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_TIME);
				this.columnDEL_CITY = new DataColumn("DEL_CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_CITY);
				this.columnDEL_LOC = new DataColumn("DEL_LOC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_LOC);
				this.columnDEL_SIGN = new DataColumn("DEL_SIGN", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_SIGN);
				this.columnDEL_ADDRESS = new DataColumn("DEL_ADDRESS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_ADDRESS);
				this.columnDEL_ADDRSTAT = new DataColumn("DEL_ADDRSTAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_ADDRSTAT);
				this.columnDELAY_CITY = new DataColumn("DELAY_CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDELAY_CITY);
				this.columnDELAY_DATE = new DataColumn("DELAY_DATE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDELAY_DATE);
				this.columnDELAY_TIME = new DataColumn("DELAY_TIME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDELAY_TIME);
				this.columnDELAY_TYPE = new DataColumn("DELAY_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDELAY_TYPE);
				this.columnRES_INFO = new DataColumn("RES_INFO", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRES_INFO);
				this.columnRES_STAT = new DataColumn("RES_STAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRES_STAT);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACK_ID}, true));
				this.columnPACK_ID.AllowDBNull = false;
				this.columnPACK_ID.Unique = true;
			}
			public PackageRow NewPackageRow() {
				return ((PackageRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PackageRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PackageRow);
			}
			public void RemovePackageRow(PackageRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "PackageDataTable");
			}
		}
		public partial class PackageRow : DataRow {
			private PackageDataTable tablePackage;
			internal PackageRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePackage = ((PackageDataTable)(this.Table));
			}
			public Guid PACK_ID {
				get {
					return ((Guid)(this[this.tablePackage.PACK_IDColumn]));
				}
				set {
					this[this.tablePackage.PACK_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tablePackage.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.SHIPMEN_IDColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tablePackage.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.CROSS_NBRColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tablePackage.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.MASTER_NBRColumn] = value;
				}
			}
			public long SEQ_NBR {
				get {
					try {
						return ((long)(this[this.tablePackage.SEQ_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SEQ_NBR\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.SEQ_NBRColumn] = value;
				}
			}
			public decimal WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackage.WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.WEIGHTColumn] = value;
				}
			}
			public decimal ICE_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackage.ICE_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ICE_WEIGHT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.ICE_WEIGHTColumn] = value;
				}
			}
			public string HEIGHT {
				get {
					try {
						return ((string)(this[this.tablePackage.HEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEIGHT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.HEIGHTColumn] = value;
				}
			}
			public string WIDTH {
				get {
					try {
						return ((string)(this[this.tablePackage.WIDTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WIDTH\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.WIDTHColumn] = value;
				}
			}
			public string LENGTH {
				get {
					try {
						return ((string)(this[this.tablePackage.LENGTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LENGTH\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.LENGTHColumn] = value;
				}
			}
			public decimal DIM_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackage.DIM_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIM_WEIGHT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DIM_WEIGHTColumn] = value;
				}
			}
			public string PACK_CONTENT_1 {
				get {
					try {
						return ((string)(this[this.tablePackage.PACK_CONTENT_1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_CONTENT_1\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.PACK_CONTENT_1Column] = value;
				}
			}
			public string PACK_CONTENT_2 {
				get {
					try {
						return ((string)(this[this.tablePackage.PACK_CONTENT_2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_CONTENT_2\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.PACK_CONTENT_2Column] = value;
				}
			}
			public string ASTRACODE {
				get {
					try {
						return ((string)(this[this.tablePackage.ASTRACODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRACODE\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.ASTRACODEColumn] = value;
				}
			}
			public string BARCODE_2D {
				get {
					try {
						return ((string)(this[this.tablePackage.BARCODE_2DColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BARCODE_2D\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.BARCODE_2DColumn] = value;
				}
			}
			public string AGENT {
				get {
					try {
						return ((string)(this[this.tablePackage.AGENTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'AGENT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.AGENTColumn] = value;
				}
			}
			public string TRACK_ACCT {
				get {
					try {
						return ((string)(this[this.tablePackage.TRACK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRACK_ACCT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.TRACK_ACCTColumn] = value;
				}
			}
			public bool TRACK_ME {
				get {
					try {
						return ((bool)(this[this.tablePackage.TRACK_MEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRACK_ME\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.TRACK_MEColumn] = value;
				}
			}
			public DateTime TRA_DATE {
				get {
					try {
						return ((DateTime)(this[this.tablePackage.TRA_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRA_DATE\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.TRA_DATEColumn] = value;
				}
			}
			public DateTime TRA_TIME {
				get {
					try {
						return ((DateTime)(this[this.tablePackage.TRA_TIMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRA_TIME\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.TRA_TIMEColumn] = value;
				}
			}
			public DateTime DEL_DATE {
				get {
					try {
						return ((DateTime)(this[this.tablePackage.DEL_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_DATE\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_DATEColumn] = value;
				}
			}
			public DateTime DEL_TIME {
				get {
					try {
						return ((DateTime)(this[this.tablePackage.DEL_TIMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_TIME\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_TIMEColumn] = value;
				}
			}
			public string DEL_CITY {
				get {
					try {
						return ((string)(this[this.tablePackage.DEL_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_CITY\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_CITYColumn] = value;
				}
			}
			public string DEL_LOC {
				get {
					try {
						return ((string)(this[this.tablePackage.DEL_LOCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_LOC\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_LOCColumn] = value;
				}
			}
			public string DEL_SIGN {
				get {
					try {
						return ((string)(this[this.tablePackage.DEL_SIGNColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_SIGN\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_SIGNColumn] = value;
				}
			}
			public string DEL_ADDRESS {
				get {
					try {
						return ((string)(this[this.tablePackage.DEL_ADDRESSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_ADDRESS\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_ADDRESSColumn] = value;
				}
			}
			public string DEL_ADDRSTAT {
				get {
					try {
						return ((string)(this[this.tablePackage.DEL_ADDRSTATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_ADDRSTAT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DEL_ADDRSTATColumn] = value;
				}
			}
			public string DELAY_CITY {
				get {
					try {
						return ((string)(this[this.tablePackage.DELAY_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DELAY_CITY\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DELAY_CITYColumn] = value;
				}
			}
			public string DELAY_DATE {
				get {
					try {
						return ((string)(this[this.tablePackage.DELAY_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DELAY_DATE\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DELAY_DATEColumn] = value;
				}
			}
			public string DELAY_TIME {
				get {
					try {
						return ((string)(this[this.tablePackage.DELAY_TIMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DELAY_TIME\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DELAY_TIMEColumn] = value;
				}
			}
			public string DELAY_TYPE {
				get {
					try {
						return ((string)(this[this.tablePackage.DELAY_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DELAY_TYPE\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.DELAY_TYPEColumn] = value;
				}
			}
			public string RES_INFO {
				get {
					try {
						return ((string)(this[this.tablePackage.RES_INFOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RES_INFO\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.RES_INFOColumn] = value;
				}
			}
			public string RES_STAT {
				get {
					try {
						return ((string)(this[this.tablePackage.RES_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RES_STAT\' in table \'Package\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackage.RES_STATColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tablePackage.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tablePackage.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tablePackage.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tablePackage.CROSS_NBRColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tablePackage.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tablePackage.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsSEQ_NBRNull() {
				return this.IsNull(this.tablePackage.SEQ_NBRColumn);
			}
			public void SetSEQ_NBRNull() {
				this[this.tablePackage.SEQ_NBRColumn] = Convert.DBNull;
			}
			public bool IsWEIGHTNull() {
				return this.IsNull(this.tablePackage.WEIGHTColumn);
			}
			public void SetWEIGHTNull() {
				this[this.tablePackage.WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsICE_WEIGHTNull() {
				return this.IsNull(this.tablePackage.ICE_WEIGHTColumn);
			}
			public void SetICE_WEIGHTNull() {
				this[this.tablePackage.ICE_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsHEIGHTNull() {
				return this.IsNull(this.tablePackage.HEIGHTColumn);
			}
			public void SetHEIGHTNull() {
				this[this.tablePackage.HEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWIDTHNull() {
				return this.IsNull(this.tablePackage.WIDTHColumn);
			}
			public void SetWIDTHNull() {
				this[this.tablePackage.WIDTHColumn] = Convert.DBNull;
			}
			public bool IsLENGTHNull() {
				return this.IsNull(this.tablePackage.LENGTHColumn);
			}
			public void SetLENGTHNull() {
				this[this.tablePackage.LENGTHColumn] = Convert.DBNull;
			}
			public bool IsDIM_WEIGHTNull() {
				return this.IsNull(this.tablePackage.DIM_WEIGHTColumn);
			}
			public void SetDIM_WEIGHTNull() {
				this[this.tablePackage.DIM_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsPACK_CONTENT_1Null() {
				return this.IsNull(this.tablePackage.PACK_CONTENT_1Column);
			}
			public void SetPACK_CONTENT_1Null() {
				this[this.tablePackage.PACK_CONTENT_1Column] = Convert.DBNull;
			}
			public bool IsPACK_CONTENT_2Null() {
				return this.IsNull(this.tablePackage.PACK_CONTENT_2Column);
			}
			public void SetPACK_CONTENT_2Null() {
				this[this.tablePackage.PACK_CONTENT_2Column] = Convert.DBNull;
			}
			public bool IsASTRACODENull() {
				return this.IsNull(this.tablePackage.ASTRACODEColumn);
			}
			public void SetASTRACODENull() {
				this[this.tablePackage.ASTRACODEColumn] = Convert.DBNull;
			}
			public bool IsBARCODE_2DNull() {
				return this.IsNull(this.tablePackage.BARCODE_2DColumn);
			}
			public void SetBARCODE_2DNull() {
				this[this.tablePackage.BARCODE_2DColumn] = Convert.DBNull;
			}
			public bool IsAGENTNull() {
				return this.IsNull(this.tablePackage.AGENTColumn);
			}
			public void SetAGENTNull() {
				this[this.tablePackage.AGENTColumn] = Convert.DBNull;
			}
			public bool IsTRACK_ACCTNull() {
				return this.IsNull(this.tablePackage.TRACK_ACCTColumn);
			}
			public void SetTRACK_ACCTNull() {
				this[this.tablePackage.TRACK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsTRACK_MENull() {
				return this.IsNull(this.tablePackage.TRACK_MEColumn);
			}
			public void SetTRACK_MENull() {
				this[this.tablePackage.TRACK_MEColumn] = Convert.DBNull;
			}
			public bool IsTRA_DATENull() {
				return this.IsNull(this.tablePackage.TRA_DATEColumn);
			}
			public void SetTRA_DATENull() {
				this[this.tablePackage.TRA_DATEColumn] = Convert.DBNull;
			}
			public bool IsTRA_TIMENull() {
				return this.IsNull(this.tablePackage.TRA_TIMEColumn);
			}
			public void SetTRA_TIMENull() {
				this[this.tablePackage.TRA_TIMEColumn] = Convert.DBNull;
			}
			public bool IsDEL_DATENull() {
				return this.IsNull(this.tablePackage.DEL_DATEColumn);
			}
			public void SetDEL_DATENull() {
				this[this.tablePackage.DEL_DATEColumn] = Convert.DBNull;
			}
			public bool IsDEL_TIMENull() {
				return this.IsNull(this.tablePackage.DEL_TIMEColumn);
			}
			public void SetDEL_TIMENull() {
				this[this.tablePackage.DEL_TIMEColumn] = Convert.DBNull;
			}
			public bool IsDEL_CITYNull() {
				return this.IsNull(this.tablePackage.DEL_CITYColumn);
			}
			public void SetDEL_CITYNull() {
				this[this.tablePackage.DEL_CITYColumn] = Convert.DBNull;
			}
			public bool IsDEL_LOCNull() {
				return this.IsNull(this.tablePackage.DEL_LOCColumn);
			}
			public void SetDEL_LOCNull() {
				this[this.tablePackage.DEL_LOCColumn] = Convert.DBNull;
			}
			public bool IsDEL_SIGNNull() {
				return this.IsNull(this.tablePackage.DEL_SIGNColumn);
			}
			public void SetDEL_SIGNNull() {
				this[this.tablePackage.DEL_SIGNColumn] = Convert.DBNull;
			}
			public bool IsDEL_ADDRESSNull() {
				return this.IsNull(this.tablePackage.DEL_ADDRESSColumn);
			}
			public void SetDEL_ADDRESSNull() {
				this[this.tablePackage.DEL_ADDRESSColumn] = Convert.DBNull;
			}
			public bool IsDEL_ADDRSTATNull() {
				return this.IsNull(this.tablePackage.DEL_ADDRSTATColumn);
			}
			public void SetDEL_ADDRSTATNull() {
				this[this.tablePackage.DEL_ADDRSTATColumn] = Convert.DBNull;
			}
			public bool IsDELAY_CITYNull() {
				return this.IsNull(this.tablePackage.DELAY_CITYColumn);
			}
			public void SetDELAY_CITYNull() {
				this[this.tablePackage.DELAY_CITYColumn] = Convert.DBNull;
			}
			public bool IsDELAY_DATENull() {
				return this.IsNull(this.tablePackage.DELAY_DATEColumn);
			}
			public void SetDELAY_DATENull() {
				this[this.tablePackage.DELAY_DATEColumn] = Convert.DBNull;
			}
			public bool IsDELAY_TIMENull() {
				return this.IsNull(this.tablePackage.DELAY_TIMEColumn);
			}
			public void SetDELAY_TIMENull() {
				this[this.tablePackage.DELAY_TIMEColumn] = Convert.DBNull;
			}
			public bool IsDELAY_TYPENull() {
				return this.IsNull(this.tablePackage.DELAY_TYPEColumn);
			}
			public void SetDELAY_TYPENull() {
				this[this.tablePackage.DELAY_TYPEColumn] = Convert.DBNull;
			}
			public bool IsRES_INFONull() {
				return this.IsNull(this.tablePackage.RES_INFOColumn);
			}
			public void SetRES_INFONull() {
				this[this.tablePackage.RES_INFOColumn] = Convert.DBNull;
			}
			public bool IsRES_STATNull() {
				return this.IsNull(this.tablePackage.RES_STATColumn);
			}
			public void SetRES_STATNull() {
				this[this.tablePackage.RES_STATColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PackageCommodityDataTable : TypedTableBase<PackageCommodityRow> {
			private DataColumn columnPACKCOM_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnCROSS_NBR;
			private DataColumn columnCOMMODITYCODE_ORIGINAL;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnCOST_CODE;
			private DataColumn columnMARK_NBR;
			private DataColumn columnUNIT_QTY;
			private DataColumn columnTOT_WEIGHT;
			private DataColumn columnSERIAL_NBR;
			private DataColumn columnTOT_VAL;
			private DataColumn columnHS_CODE;
			private DataColumn columnDESCRIP;
			private DataColumn columnSHORT_DESC;
			private DataColumn columnCAT_NBR;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnEXPLIC_NBR;
			private DataColumn columnEXPLIC_DAT;
			private DataColumn columnCNTY_MAN;
			private DataColumn columnWEIGHT;
			private DataColumn columnUNIT_VALUE;
			private DataColumn columnEXPCARCTLNBR;
			private DataColumn columnIMPLIC_NBR;
			private DataColumn columnIMPLIC_DAT;
			private DataColumn columnWEIGHT_TYP;
			private DataColumn columnPACK_ID;
			private DataColumn columnORG_GOODS;
			private DataColumn columnCOMMOD_PURPOSE;
			private DataColumn columnDEST_CNTY;
			private DataColumn columnSEQ_NBR;
			public PackageCommodityDataTable() {
				this.TableName = "PackageCommodity";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PackageCommodityDataTable(DataTable table) {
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
			protected PackageCommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACKCOM_IDColumn {
				get {
					return this.columnPACKCOM_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			public DataColumn COMMODITYCODE_ORIGINALColumn {
				get {
					return this.columnCOMMODITYCODE_ORIGINAL;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn COST_CODEColumn {
				get {
					return this.columnCOST_CODE;
				}
			}
			public DataColumn MARK_NBRColumn {
				get {
					return this.columnMARK_NBR;
				}
			}
			public DataColumn UNIT_QTYColumn {
				get {
					return this.columnUNIT_QTY;
				}
			}
			public DataColumn TOT_WEIGHTColumn {
				get {
					return this.columnTOT_WEIGHT;
				}
			}
			public DataColumn SERIAL_NBRColumn {
				get {
					return this.columnSERIAL_NBR;
				}
			}
			public DataColumn TOT_VALColumn {
				get {
					return this.columnTOT_VAL;
				}
			}
			public DataColumn HS_CODEColumn {
				get {
					return this.columnHS_CODE;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
				}
			}
			public DataColumn SHORT_DESCColumn {
				get {
					return this.columnSHORT_DESC;
				}
			}
			public DataColumn CAT_NBRColumn {
				get {
					return this.columnCAT_NBR;
				}
			}
			public DataColumn UNIT_MEASColumn {
				get {
					return this.columnUNIT_MEAS;
				}
			}
			public DataColumn EXPLIC_NBRColumn {
				get {
					return this.columnEXPLIC_NBR;
				}
			}
			public DataColumn EXPLIC_DATColumn {
				get {
					return this.columnEXPLIC_DAT;
				}
			}
			public DataColumn CNTY_MANColumn {
				get {
					return this.columnCNTY_MAN;
				}
			}
			public DataColumn WEIGHTColumn {
				get {
					return this.columnWEIGHT;
				}
			}
			public DataColumn UNIT_VALUEColumn {
				get {
					return this.columnUNIT_VALUE;
				}
			}
			public DataColumn EXPCARCTLNBRColumn {
				get {
					return this.columnEXPCARCTLNBR;
				}
			}
			public DataColumn IMPLIC_NBRColumn {
				get {
					return this.columnIMPLIC_NBR;
				}
			}
			public DataColumn IMPLIC_DATColumn {
				get {
					return this.columnIMPLIC_DAT;
				}
			}
			public DataColumn WEIGHT_TYPColumn {
				get {
					return this.columnWEIGHT_TYP;
				}
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn ORG_GOODSColumn {
				get {
					return this.columnORG_GOODS;
				}
			}
			public DataColumn COMMOD_PURPOSEColumn {
				get {
					return this.columnCOMMOD_PURPOSE;
				}
			}
			public DataColumn DEST_CNTYColumn {
				get {
					return this.columnDEST_CNTY;
				}
			}
			public DataColumn SEQ_NBRColumn {
				get {
					return this.columnSEQ_NBR;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PackageCommodityRow this[int index] {
				get {
					return ((PackageCommodityRow)(this.Rows[index]));
				}
			}
			public void AddPackageCommodityRow(PackageCommodityRow row) {
				this.Rows.Add(row);
			}
			public PackageCommodityRow FindByPACKCOM_ID(Guid PACKCOM_ID) {
				return ((PackageCommodityRow)(this.Rows.Find(new object[] {
							PACKCOM_ID})));
			}
			public override DataTable Clone() {
				PackageCommodityDataTable cln = ((PackageCommodityDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PackageCommodityDataTable();
			}
			internal void InitVars() {
				this.columnPACKCOM_ID = base.Columns["PACKCOM_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
				this.columnCOMMODITYCODE_ORIGINAL = base.Columns["COMMODITYCODE_ORIGINAL"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnCOST_CODE = base.Columns["COST_CODE"];
				this.columnMARK_NBR = base.Columns["MARK_NBR"];
				this.columnUNIT_QTY = base.Columns["UNIT_QTY"];
				this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
				this.columnSERIAL_NBR = base.Columns["SERIAL_NBR"];
				this.columnTOT_VAL = base.Columns["TOT_VAL"];
				this.columnHS_CODE = base.Columns["HS_CODE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnSHORT_DESC = base.Columns["SHORT_DESC"];
				this.columnCAT_NBR = base.Columns["CAT_NBR"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnEXPLIC_NBR = base.Columns["EXPLIC_NBR"];
				this.columnEXPLIC_DAT = base.Columns["EXPLIC_DAT"];
				this.columnCNTY_MAN = base.Columns["CNTY_MAN"];
				this.columnWEIGHT = base.Columns["WEIGHT"];
				this.columnUNIT_VALUE = base.Columns["UNIT_VALUE"];
				this.columnEXPCARCTLNBR = base.Columns["EXPCARCTLNBR"];
				this.columnIMPLIC_NBR = base.Columns["IMPLIC_NBR"];
				this.columnIMPLIC_DAT = base.Columns["IMPLIC_DAT"];
				this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnORG_GOODS = base.Columns["ORG_GOODS"];
				this.columnCOMMOD_PURPOSE = base.Columns["COMMOD_PURPOSE"];
				this.columnDEST_CNTY = base.Columns["DEST_CNTY"];
				this.columnSEQ_NBR = base.Columns["SEQ_NBR"];
			}
			private void InitClass() {
				this.columnPACKCOM_ID = new DataColumn("PACKCOM_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACKCOM_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.columnCOMMODITYCODE_ORIGINAL = new DataColumn("COMMODITYCODE_ORIGINAL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMODITYCODE_ORIGINAL);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnCOST_CODE = new DataColumn("COST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOST_CODE);
				this.columnMARK_NBR = new DataColumn("MARK_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMARK_NBR);
				this.columnUNIT_QTY = new DataColumn("UNIT_QTY", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_QTY);
				this.columnTOT_WEIGHT = new DataColumn("TOT_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_WEIGHT);
				this.columnSERIAL_NBR = new DataColumn("SERIAL_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSERIAL_NBR);
				this.columnTOT_VAL = new DataColumn("TOT_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_VAL);
				this.columnHS_CODE = new DataColumn("HS_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHS_CODE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnSHORT_DESC = new DataColumn("SHORT_DESC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHORT_DESC);
				this.columnCAT_NBR = new DataColumn("CAT_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCAT_NBR);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnEXPLIC_NBR = new DataColumn("EXPLIC_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPLIC_NBR);
				this.columnEXPLIC_DAT = new DataColumn("EXPLIC_DAT", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnEXPLIC_DAT);
				this.columnCNTY_MAN = new DataColumn("CNTY_MAN", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_MAN);
				this.columnWEIGHT = new DataColumn("WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT);
				this.columnUNIT_VALUE = new DataColumn("UNIT_VALUE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_VALUE);
				this.columnEXPCARCTLNBR = new DataColumn("EXPCARCTLNBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPCARCTLNBR);
				this.columnIMPLIC_NBR = new DataColumn("IMPLIC_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIMPLIC_NBR);
				this.columnIMPLIC_DAT = new DataColumn("IMPLIC_DAT", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnIMPLIC_DAT);
				this.columnWEIGHT_TYP = new DataColumn("WEIGHT_TYP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT_TYP);
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnORG_GOODS = new DataColumn("ORG_GOODS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnORG_GOODS);
				this.columnCOMMOD_PURPOSE = new DataColumn("COMMOD_PURPOSE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMOD_PURPOSE);
				this.columnDEST_CNTY = new DataColumn("DEST_CNTY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEST_CNTY);
				this.columnSEQ_NBR = new DataColumn("SEQ_NBR", typeof(long), null, MappingType.Element);
				base.Columns.Add(this.columnSEQ_NBR);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACKCOM_ID}, true));
				this.columnPACKCOM_ID.AllowDBNull = false;
				this.columnPACKCOM_ID.Unique = true;
				this.columnDESCRIP.DefaultValue = ((string)(""));
				this.columnCNTY_MAN.DefaultValue = ((string)(""));
			}
			public PackageCommodityRow NewPackageCommodityRow() {
				return ((PackageCommodityRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PackageCommodityRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PackageCommodityRow);
			}
			public void RemovePackageCommodityRow(PackageCommodityRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "PackageCommodityDataTable");
			}
		}
		public partial class PackageCommodityRow : DataRow {
			private PackageCommodityDataTable tablePackageCommodity;
			internal PackageCommodityRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePackageCommodity = ((PackageCommodityDataTable)(this.Table));
			}
			public Guid PACKCOM_ID {
				get {
					return ((Guid)(this[this.tablePackageCommodity.PACKCOM_IDColumn]));
				}
				set {
					this[this.tablePackageCommodity.PACKCOM_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.MASTER_NBRColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.CROSS_NBRColumn] = value;
				}
			}
			public string COMMODITYCODE_ORIGINAL {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.COMMODITYCODE_ORIGINALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMMODITYCODE_ORIGINAL\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.COMMODITYCODE_ORIGINALColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tablePackageCommodity.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.SHIPMEN_IDColumn] = value;
				}
			}
			public string COST_CODE {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.COST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COST_CODE\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.COST_CODEColumn] = value;
				}
			}
			public string MARK_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.MARK_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MARK_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.MARK_NBRColumn] = value;
				}
			}
			public decimal UNIT_QTY {
				get {
					try {
						return ((decimal)(this[this.tablePackageCommodity.UNIT_QTYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_QTY\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.UNIT_QTYColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackageCommodity.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.TOT_WEIGHTColumn] = value;
				}
			}
			public string SERIAL_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.SERIAL_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SERIAL_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.SERIAL_NBRColumn] = value;
				}
			}
			public decimal TOT_VAL {
				get {
					try {
						return ((decimal)(this[this.tablePackageCommodity.TOT_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_VAL\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.TOT_VALColumn] = value;
				}
			}
			public string HS_CODE {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.HS_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HS_CODE\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.HS_CODEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.DESCRIPColumn] = value;
				}
			}
			public string SHORT_DESC {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.SHORT_DESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHORT_DESC\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.SHORT_DESCColumn] = value;
				}
			}
			public string CAT_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.CAT_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CAT_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.CAT_NBRColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.UNIT_MEASColumn] = value;
				}
			}
			public string EXPLIC_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.EXPLIC_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPLIC_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.EXPLIC_NBRColumn] = value;
				}
			}
			public DateTime EXPLIC_DAT {
				get {
					try {
						return ((DateTime)(this[this.tablePackageCommodity.EXPLIC_DATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPLIC_DAT\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.EXPLIC_DATColumn] = value;
				}
			}
			public string CNTY_MAN {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.CNTY_MANColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_MAN\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.CNTY_MANColumn] = value;
				}
			}
			public decimal WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackageCommodity.WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.WEIGHTColumn] = value;
				}
			}
			public decimal UNIT_VALUE {
				get {
					try {
						return ((decimal)(this[this.tablePackageCommodity.UNIT_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_VALUE\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.UNIT_VALUEColumn] = value;
				}
			}
			public string EXPCARCTLNBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.EXPCARCTLNBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPCARCTLNBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.EXPCARCTLNBRColumn] = value;
				}
			}
			public string IMPLIC_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.IMPLIC_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMPLIC_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.IMPLIC_NBRColumn] = value;
				}
			}
			public DateTime IMPLIC_DAT {
				get {
					try {
						return ((DateTime)(this[this.tablePackageCommodity.IMPLIC_DATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMPLIC_DAT\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.IMPLIC_DATColumn] = value;
				}
			}
			public string WEIGHT_TYP {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.WEIGHT_TYPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.WEIGHT_TYPColumn] = value;
				}
			}
			public Guid PACK_ID {
				get {
					try {
						return ((Guid)(this[this.tablePackageCommodity.PACK_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_ID\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.PACK_IDColumn] = value;
				}
			}
			public string ORG_GOODS {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.ORG_GOODSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ORG_GOODS\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.ORG_GOODSColumn] = value;
				}
			}
			public string COMMOD_PURPOSE {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.COMMOD_PURPOSEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMMOD_PURPOSE\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.COMMOD_PURPOSEColumn] = value;
				}
			}
			public string DEST_CNTY {
				get {
					try {
						return ((string)(this[this.tablePackageCommodity.DEST_CNTYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEST_CNTY\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.DEST_CNTYColumn] = value;
				}
			}
			public long SEQ_NBR {
				get {
					try {
						return ((long)(this[this.tablePackageCommodity.SEQ_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SEQ_NBR\' in table \'PackageCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageCommodity.SEQ_NBRColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tablePackageCommodity.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tablePackageCommodity.CROSS_NBRColumn] = Convert.DBNull;
			}
			public bool IsCOMMODITYCODE_ORIGINALNull() {
				return this.IsNull(this.tablePackageCommodity.COMMODITYCODE_ORIGINALColumn);
			}
			public void SetCOMMODITYCODE_ORIGINALNull() {
				this[this.tablePackageCommodity.COMMODITYCODE_ORIGINALColumn] = Convert.DBNull;
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tablePackageCommodity.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tablePackageCommodity.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsCOST_CODENull() {
				return this.IsNull(this.tablePackageCommodity.COST_CODEColumn);
			}
			public void SetCOST_CODENull() {
				this[this.tablePackageCommodity.COST_CODEColumn] = Convert.DBNull;
			}
			public bool IsMARK_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.MARK_NBRColumn);
			}
			public void SetMARK_NBRNull() {
				this[this.tablePackageCommodity.MARK_NBRColumn] = Convert.DBNull;
			}
			public bool IsUNIT_QTYNull() {
				return this.IsNull(this.tablePackageCommodity.UNIT_QTYColumn);
			}
			public void SetUNIT_QTYNull() {
				this[this.tablePackageCommodity.UNIT_QTYColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tablePackageCommodity.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tablePackageCommodity.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsSERIAL_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.SERIAL_NBRColumn);
			}
			public void SetSERIAL_NBRNull() {
				this[this.tablePackageCommodity.SERIAL_NBRColumn] = Convert.DBNull;
			}
			public bool IsTOT_VALNull() {
				return this.IsNull(this.tablePackageCommodity.TOT_VALColumn);
			}
			public void SetTOT_VALNull() {
				this[this.tablePackageCommodity.TOT_VALColumn] = Convert.DBNull;
			}
			public bool IsHS_CODENull() {
				return this.IsNull(this.tablePackageCommodity.HS_CODEColumn);
			}
			public void SetHS_CODENull() {
				this[this.tablePackageCommodity.HS_CODEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tablePackageCommodity.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tablePackageCommodity.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsSHORT_DESCNull() {
				return this.IsNull(this.tablePackageCommodity.SHORT_DESCColumn);
			}
			public void SetSHORT_DESCNull() {
				this[this.tablePackageCommodity.SHORT_DESCColumn] = Convert.DBNull;
			}
			public bool IsCAT_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.CAT_NBRColumn);
			}
			public void SetCAT_NBRNull() {
				this[this.tablePackageCommodity.CAT_NBRColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tablePackageCommodity.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tablePackageCommodity.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsEXPLIC_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.EXPLIC_NBRColumn);
			}
			public void SetEXPLIC_NBRNull() {
				this[this.tablePackageCommodity.EXPLIC_NBRColumn] = Convert.DBNull;
			}
			public bool IsEXPLIC_DATNull() {
				return this.IsNull(this.tablePackageCommodity.EXPLIC_DATColumn);
			}
			public void SetEXPLIC_DATNull() {
				this[this.tablePackageCommodity.EXPLIC_DATColumn] = Convert.DBNull;
			}
			public bool IsCNTY_MANNull() {
				return this.IsNull(this.tablePackageCommodity.CNTY_MANColumn);
			}
			public void SetCNTY_MANNull() {
				this[this.tablePackageCommodity.CNTY_MANColumn] = Convert.DBNull;
			}
			public bool IsWEIGHTNull() {
				return this.IsNull(this.tablePackageCommodity.WEIGHTColumn);
			}
			public void SetWEIGHTNull() {
				this[this.tablePackageCommodity.WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsUNIT_VALUENull() {
				return this.IsNull(this.tablePackageCommodity.UNIT_VALUEColumn);
			}
			public void SetUNIT_VALUENull() {
				this[this.tablePackageCommodity.UNIT_VALUEColumn] = Convert.DBNull;
			}
			public bool IsEXPCARCTLNBRNull() {
				return this.IsNull(this.tablePackageCommodity.EXPCARCTLNBRColumn);
			}
			public void SetEXPCARCTLNBRNull() {
				this[this.tablePackageCommodity.EXPCARCTLNBRColumn] = Convert.DBNull;
			}
			public bool IsIMPLIC_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.IMPLIC_NBRColumn);
			}
			public void SetIMPLIC_NBRNull() {
				this[this.tablePackageCommodity.IMPLIC_NBRColumn] = Convert.DBNull;
			}
			public bool IsIMPLIC_DATNull() {
				return this.IsNull(this.tablePackageCommodity.IMPLIC_DATColumn);
			}
			public void SetIMPLIC_DATNull() {
				this[this.tablePackageCommodity.IMPLIC_DATColumn] = Convert.DBNull;
			}
			public bool IsWEIGHT_TYPNull() {
				return this.IsNull(this.tablePackageCommodity.WEIGHT_TYPColumn);
			}
			public void SetWEIGHT_TYPNull() {
				this[this.tablePackageCommodity.WEIGHT_TYPColumn] = Convert.DBNull;
			}
			public bool IsPACK_IDNull() {
				return this.IsNull(this.tablePackageCommodity.PACK_IDColumn);
			}
			public void SetPACK_IDNull() {
				this[this.tablePackageCommodity.PACK_IDColumn] = Convert.DBNull;
			}
			public bool IsORG_GOODSNull() {
				return this.IsNull(this.tablePackageCommodity.ORG_GOODSColumn);
			}
			public void SetORG_GOODSNull() {
				this[this.tablePackageCommodity.ORG_GOODSColumn] = Convert.DBNull;
			}
			public bool IsCOMMOD_PURPOSENull() {
				return this.IsNull(this.tablePackageCommodity.COMMOD_PURPOSEColumn);
			}
			public void SetCOMMOD_PURPOSENull() {
				this[this.tablePackageCommodity.COMMOD_PURPOSEColumn] = Convert.DBNull;
			}
			public bool IsDEST_CNTYNull() {
				return this.IsNull(this.tablePackageCommodity.DEST_CNTYColumn);
			}
			public void SetDEST_CNTYNull() {
				this[this.tablePackageCommodity.DEST_CNTYColumn] = Convert.DBNull;
			}
			public bool IsSEQ_NBRNull() {
				return this.IsNull(this.tablePackageCommodity.SEQ_NBRColumn);
			}
			public void SetSEQ_NBRNull() {
				this[this.tablePackageCommodity.SEQ_NBRColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PackageDGCommodityDataTable : TypedTableBase<PackageDGCommodityRow> {
			private DataColumn columnPACKDGCOM_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnPACK_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnCROSS_NBR;
			private DataColumn columnDG_COMMOD_CODE;
			private DataColumn columnUN_NUMBER;
			private DataColumn columnPROPER_SHIP_NAME;
			private DataColumn columnTECH_NAME;
			private DataColumn columnHAZARD_CLASS;
			private DataColumn columnPACK_GROUP;
			private DataColumn columnPACK_TYPE;
			private DataColumn columnNO_OF_PACK;
			private DataColumn columnNET_QUAN_PER_PACK;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnINNER_RECEP_SIZE;
			private DataColumn columnINNER_RECEP_UNIT_MEAS;
			public PackageDGCommodityDataTable() {
				this.TableName = "PackageDGCommodity";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PackageDGCommodityDataTable(DataTable table) {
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
			protected PackageDGCommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACKDGCOM_IDColumn {
				get {
					return this.columnPACKDGCOM_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			public DataColumn DG_COMMOD_CODEColumn {
				get {
					return this.columnDG_COMMOD_CODE;
				}
			}
			public DataColumn UN_NUMBERColumn {
				get {
					return this.columnUN_NUMBER;
				}
			}
			public DataColumn PROPER_SHIP_NAMEColumn {
				get {
					return this.columnPROPER_SHIP_NAME;
				}
			}
			public DataColumn TECH_NAMEColumn {
				get {
					return this.columnTECH_NAME;
				}
			}
			public DataColumn HAZARD_CLASSColumn {
				get {
					return this.columnHAZARD_CLASS;
				}
			}
			public DataColumn PACK_GROUPColumn {
				get {
					return this.columnPACK_GROUP;
				}
			}
			public DataColumn PACK_TYPEColumn {
				get {
					return this.columnPACK_TYPE;
				}
			}
			public DataColumn NO_OF_PACKColumn {
				get {
					return this.columnNO_OF_PACK;
				}
			}
			public DataColumn NET_QUAN_PER_PACKColumn {
				get {
					return this.columnNET_QUAN_PER_PACK;
				}
			}
			public DataColumn UNIT_MEASColumn {
				get {
					return this.columnUNIT_MEAS;
				}
			}
			public DataColumn INNER_RECEP_SIZEColumn {
				get {
					return this.columnINNER_RECEP_SIZE;
				}
			}
			public DataColumn INNER_RECEP_UNIT_MEASColumn {
				get {
					return this.columnINNER_RECEP_UNIT_MEAS;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PackageDGCommodityRow this[int index] {
				get {
					return ((PackageDGCommodityRow)(this.Rows[index]));
				}
			}
			public void AddPackageDGCommodityRow(PackageDGCommodityRow row) {
				this.Rows.Add(row);
			}
			public PackageDGCommodityRow FindByPACKDGCOM_ID(Guid PACKDGCOM_ID) {
				return ((PackageDGCommodityRow)(this.Rows.Find(new object[] {
							PACKDGCOM_ID})));
			}
			public override DataTable Clone() {
				PackageDGCommodityDataTable cln = ((PackageDGCommodityDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PackageDGCommodityDataTable();
			}
			internal void InitVars() {
				this.columnPACKDGCOM_ID = base.Columns["PACKDGCOM_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
				this.columnDG_COMMOD_CODE = base.Columns["DG_COMMOD_CODE"];
				this.columnUN_NUMBER = base.Columns["UN_NUMBER"];
				this.columnPROPER_SHIP_NAME = base.Columns["PROPER_SHIP_NAME"];
				this.columnTECH_NAME = base.Columns["TECH_NAME"];
				this.columnHAZARD_CLASS = base.Columns["HAZARD_CLASS"];
				this.columnPACK_GROUP = base.Columns["PACK_GROUP"];
				this.columnPACK_TYPE = base.Columns["PACK_TYPE"];
				this.columnNO_OF_PACK = base.Columns["NO_OF_PACK"];
				this.columnNET_QUAN_PER_PACK = base.Columns["NET_QUAN_PER_PACK"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnINNER_RECEP_SIZE = base.Columns["INNER_RECEP_SIZE"];
				this.columnINNER_RECEP_UNIT_MEAS = base.Columns["INNER_RECEP_UNIT_MEAS"];
			}
			private void InitClass() {
				this.columnPACKDGCOM_ID = new DataColumn("PACKDGCOM_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACKDGCOM_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.columnDG_COMMOD_CODE = new DataColumn("DG_COMMOD_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDG_COMMOD_CODE);
				this.columnUN_NUMBER = new DataColumn("UN_NUMBER", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUN_NUMBER);
				this.columnPROPER_SHIP_NAME = new DataColumn("PROPER_SHIP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPROPER_SHIP_NAME);
				this.columnTECH_NAME = new DataColumn("TECH_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTECH_NAME);
				this.columnHAZARD_CLASS = new DataColumn("HAZARD_CLASS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAZARD_CLASS);
				this.columnPACK_GROUP = new DataColumn("PACK_GROUP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_GROUP);
				this.columnPACK_TYPE = new DataColumn("PACK_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_TYPE);
				this.columnNO_OF_PACK = new DataColumn("NO_OF_PACK", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnNO_OF_PACK);
				this.columnNET_QUAN_PER_PACK = new DataColumn("NET_QUAN_PER_PACK", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnNET_QUAN_PER_PACK);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnINNER_RECEP_SIZE = new DataColumn("INNER_RECEP_SIZE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnINNER_RECEP_SIZE);
				this.columnINNER_RECEP_UNIT_MEAS = new DataColumn("INNER_RECEP_UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnINNER_RECEP_UNIT_MEAS);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACKDGCOM_ID}, true));
				this.columnPACKDGCOM_ID.AllowDBNull = false;
				this.columnPACKDGCOM_ID.Unique = true;
			}
			public PackageDGCommodityRow NewPackageDGCommodityRow() {
				return ((PackageDGCommodityRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PackageDGCommodityRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PackageDGCommodityRow);
			}
			public void RemovePackageDGCommodityRow(PackageDGCommodityRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "PackageDGCommodityDataTable");
			}
		}
		public partial class PackageDGCommodityRow : DataRow {
			private PackageDGCommodityDataTable tablePackageDGCommodity;
			internal PackageDGCommodityRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePackageDGCommodity = ((PackageDGCommodityDataTable)(this.Table));
			}
			public Guid PACKDGCOM_ID {
				get {
					return ((Guid)(this[this.tablePackageDGCommodity.PACKDGCOM_IDColumn]));
				}
				set {
					this[this.tablePackageDGCommodity.PACKDGCOM_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tablePackageDGCommodity.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.SHIPMEN_IDColumn] = value;
				}
			}
			public Guid PACK_ID {
				get {
					try {
						return ((Guid)(this[this.tablePackageDGCommodity.PACK_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_ID\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.PACK_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.MASTER_NBRColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.CROSS_NBRColumn] = value;
				}
			}
			public string DG_COMMOD_CODE {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.DG_COMMOD_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_COMMOD_CODE\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.DG_COMMOD_CODEColumn] = value;
				}
			}
			public string UN_NUMBER {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.UN_NUMBERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UN_NUMBER\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.UN_NUMBERColumn] = value;
				}
			}
			public string PROPER_SHIP_NAME {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.PROPER_SHIP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PROPER_SHIP_NAME\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.PROPER_SHIP_NAMEColumn] = value;
				}
			}
			public string TECH_NAME {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.TECH_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TECH_NAME\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.TECH_NAMEColumn] = value;
				}
			}
			public string HAZARD_CLASS {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.HAZARD_CLASSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAZARD_CLASS\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.HAZARD_CLASSColumn] = value;
				}
			}
			public string PACK_GROUP {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.PACK_GROUPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_GROUP\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.PACK_GROUPColumn] = value;
				}
			}
			public string PACK_TYPE {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.PACK_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_TYPE\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.PACK_TYPEColumn] = value;
				}
			}
			public decimal NO_OF_PACK {
				get {
					try {
						return ((decimal)(this[this.tablePackageDGCommodity.NO_OF_PACKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NO_OF_PACK\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.NO_OF_PACKColumn] = value;
				}
			}
			public decimal NET_QUAN_PER_PACK {
				get {
					try {
						return ((decimal)(this[this.tablePackageDGCommodity.NET_QUAN_PER_PACKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NET_QUAN_PER_PACK\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.NET_QUAN_PER_PACKColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.UNIT_MEASColumn] = value;
				}
			}
			public decimal INNER_RECEP_SIZE {
				get {
					try {
						return ((decimal)(this[this.tablePackageDGCommodity.INNER_RECEP_SIZEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INNER_RECEP_SIZE\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.INNER_RECEP_SIZEColumn] = value;
				}
			}
			public string INNER_RECEP_UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tablePackageDGCommodity.INNER_RECEP_UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INNER_RECEP_UNIT_MEAS\' in table \'PackageDGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageDGCommodity.INNER_RECEP_UNIT_MEASColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tablePackageDGCommodity.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tablePackageDGCommodity.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsPACK_IDNull() {
				return this.IsNull(this.tablePackageDGCommodity.PACK_IDColumn);
			}
			public void SetPACK_IDNull() {
				this[this.tablePackageDGCommodity.PACK_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tablePackageDGCommodity.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tablePackageDGCommodity.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tablePackageDGCommodity.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tablePackageDGCommodity.CROSS_NBRColumn] = Convert.DBNull;
			}
			public bool IsDG_COMMOD_CODENull() {
				return this.IsNull(this.tablePackageDGCommodity.DG_COMMOD_CODEColumn);
			}
			public void SetDG_COMMOD_CODENull() {
				this[this.tablePackageDGCommodity.DG_COMMOD_CODEColumn] = Convert.DBNull;
			}
			public bool IsUN_NUMBERNull() {
				return this.IsNull(this.tablePackageDGCommodity.UN_NUMBERColumn);
			}
			public void SetUN_NUMBERNull() {
				this[this.tablePackageDGCommodity.UN_NUMBERColumn] = Convert.DBNull;
			}
			public bool IsPROPER_SHIP_NAMENull() {
				return this.IsNull(this.tablePackageDGCommodity.PROPER_SHIP_NAMEColumn);
			}
			public void SetPROPER_SHIP_NAMENull() {
				this[this.tablePackageDGCommodity.PROPER_SHIP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsTECH_NAMENull() {
				return this.IsNull(this.tablePackageDGCommodity.TECH_NAMEColumn);
			}
			public void SetTECH_NAMENull() {
				this[this.tablePackageDGCommodity.TECH_NAMEColumn] = Convert.DBNull;
			}
			public bool IsHAZARD_CLASSNull() {
				return this.IsNull(this.tablePackageDGCommodity.HAZARD_CLASSColumn);
			}
			public void SetHAZARD_CLASSNull() {
				this[this.tablePackageDGCommodity.HAZARD_CLASSColumn] = Convert.DBNull;
			}
			public bool IsPACK_GROUPNull() {
				return this.IsNull(this.tablePackageDGCommodity.PACK_GROUPColumn);
			}
			public void SetPACK_GROUPNull() {
				this[this.tablePackageDGCommodity.PACK_GROUPColumn] = Convert.DBNull;
			}
			public bool IsPACK_TYPENull() {
				return this.IsNull(this.tablePackageDGCommodity.PACK_TYPEColumn);
			}
			public void SetPACK_TYPENull() {
				this[this.tablePackageDGCommodity.PACK_TYPEColumn] = Convert.DBNull;
			}
			public bool IsNO_OF_PACKNull() {
				return this.IsNull(this.tablePackageDGCommodity.NO_OF_PACKColumn);
			}
			public void SetNO_OF_PACKNull() {
				this[this.tablePackageDGCommodity.NO_OF_PACKColumn] = Convert.DBNull;
			}
			public bool IsNET_QUAN_PER_PACKNull() {
				return this.IsNull(this.tablePackageDGCommodity.NET_QUAN_PER_PACKColumn);
			}
			public void SetNET_QUAN_PER_PACKNull() {
				this[this.tablePackageDGCommodity.NET_QUAN_PER_PACKColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tablePackageDGCommodity.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tablePackageDGCommodity.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsINNER_RECEP_SIZENull() {
				return this.IsNull(this.tablePackageDGCommodity.INNER_RECEP_SIZEColumn);
			}
			public void SetINNER_RECEP_SIZENull() {
				this[this.tablePackageDGCommodity.INNER_RECEP_SIZEColumn] = Convert.DBNull;
			}
			public bool IsINNER_RECEP_UNIT_MEASNull() {
				return this.IsNull(this.tablePackageDGCommodity.INNER_RECEP_UNIT_MEASColumn);
			}
			public void SetINNER_RECEP_UNIT_MEASNull() {
				this[this.tablePackageDGCommodity.INNER_RECEP_UNIT_MEASColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ServiceOptionsPackDataTable : TypedTableBase<ServiceOptionsPackRow> {
			private DataColumn columnSVC_OPTION_ID;
			private DataColumn columnPACK_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnCROSS_NBR;
			private DataColumn columnHANDLING_CODE;
			private DataColumn columnOPTION_FLAG;
			private DataColumn columnOPTION_VALUE;
			public ServiceOptionsPackDataTable() {
				this.TableName = "ServiceOptionsPack";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ServiceOptionsPackDataTable(DataTable table) {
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
			protected ServiceOptionsPackDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SVC_OPTION_IDColumn {
				get {
					return this.columnSVC_OPTION_ID;
				}
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			public DataColumn HANDLING_CODEColumn {
				get {
					return this.columnHANDLING_CODE;
				}
			}
			public DataColumn OPTION_FLAGColumn {
				get {
					return this.columnOPTION_FLAG;
				}
			}
			public DataColumn OPTION_VALUEColumn {
				get {
					return this.columnOPTION_VALUE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ServiceOptionsPackRow this[int index] {
				get {
					return ((ServiceOptionsPackRow)(this.Rows[index]));
				}
			}
			public void AddServiceOptionsPackRow(ServiceOptionsPackRow row) {
				this.Rows.Add(row);
			}
			public ServiceOptionsPackRow FindBySVC_OPTION_ID(Guid SVC_OPTION_ID) {
				return ((ServiceOptionsPackRow)(this.Rows.Find(new object[] {
							SVC_OPTION_ID})));
			}
			public override DataTable Clone() {
				ServiceOptionsPackDataTable cln = ((ServiceOptionsPackDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ServiceOptionsPackDataTable();
			}
			internal void InitVars() {
				this.columnSVC_OPTION_ID = base.Columns["SVC_OPTION_ID"];
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
				this.columnHANDLING_CODE = base.Columns["HANDLING_CODE"];
				this.columnOPTION_FLAG = base.Columns["OPTION_FLAG"];
				this.columnOPTION_VALUE = base.Columns["OPTION_VALUE"];
			}
			private void InitClass() {
				this.columnSVC_OPTION_ID = new DataColumn("SVC_OPTION_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSVC_OPTION_ID);
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.columnHANDLING_CODE = new DataColumn("HANDLING_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHANDLING_CODE);
				this.columnOPTION_FLAG = new DataColumn("OPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_FLAG);
				this.columnOPTION_VALUE = new DataColumn("OPTION_VALUE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_VALUE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSVC_OPTION_ID}, true));
				this.columnSVC_OPTION_ID.AllowDBNull = false;
				this.columnSVC_OPTION_ID.Unique = true;
			}
			public ServiceOptionsPackRow NewServiceOptionsPackRow() {
				return ((ServiceOptionsPackRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ServiceOptionsPackRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ServiceOptionsPackRow);
			}
			public void RemoveServiceOptionsPackRow(ServiceOptionsPackRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ServiceOptionsPackDataTable");
			}
		}
		public partial class ServiceOptionsPackRow : DataRow {
			private ServiceOptionsPackDataTable tableServiceOptionsPack;
			internal ServiceOptionsPackRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableServiceOptionsPack = ((ServiceOptionsPackDataTable)(this.Table));
			}
			public Guid SVC_OPTION_ID {
				get {
					return ((Guid)(this[this.tableServiceOptionsPack.SVC_OPTION_IDColumn]));
				}
				set {
					this[this.tableServiceOptionsPack.SVC_OPTION_IDColumn] = value;
				}
			}
			public Guid PACK_ID {
				get {
					try {
						return ((Guid)(this[this.tableServiceOptionsPack.PACK_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_ID\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.PACK_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableServiceOptionsPack.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsPack.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.MASTER_NBRColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsPack.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.CROSS_NBRColumn] = value;
				}
			}
			public string HANDLING_CODE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsPack.HANDLING_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HANDLING_CODE\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.HANDLING_CODEColumn] = value;
				}
			}
			public bool OPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableServiceOptionsPack.OPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPTION_FLAG\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.OPTION_FLAGColumn] = value;
				}
			}
			public string OPTION_VALUE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsPack.OPTION_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPTION_VALUE\' in table \'ServiceOptionsPack\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsPack.OPTION_VALUEColumn] = value;
				}
			}
			public bool IsPACK_IDNull() {
				return this.IsNull(this.tableServiceOptionsPack.PACK_IDColumn);
			}
			public void SetPACK_IDNull() {
				this[this.tableServiceOptionsPack.PACK_IDColumn] = Convert.DBNull;
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableServiceOptionsPack.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableServiceOptionsPack.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableServiceOptionsPack.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableServiceOptionsPack.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tableServiceOptionsPack.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tableServiceOptionsPack.CROSS_NBRColumn] = Convert.DBNull;
			}
			public bool IsHANDLING_CODENull() {
				return this.IsNull(this.tableServiceOptionsPack.HANDLING_CODEColumn);
			}
			public void SetHANDLING_CODENull() {
				this[this.tableServiceOptionsPack.HANDLING_CODEColumn] = Convert.DBNull;
			}
			public bool IsOPTION_FLAGNull() {
				return this.IsNull(this.tableServiceOptionsPack.OPTION_FLAGColumn);
			}
			public void SetOPTION_FLAGNull() {
				this[this.tableServiceOptionsPack.OPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOPTION_VALUENull() {
				return this.IsNull(this.tableServiceOptionsPack.OPTION_VALUEColumn);
			}
			public void SetOPTION_VALUENull() {
				this[this.tableServiceOptionsPack.OPTION_VALUEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ServiceOptionsShipDataTable : TypedTableBase<ServiceOptionsShipRow> {
			private DataColumn columnSVC_OPTION_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnHANDLING_CODE;
			private DataColumn columnOPTION_FLAG;
			private DataColumn columnOPTION_VALUE;
			public ServiceOptionsShipDataTable() {
				this.TableName = "ServiceOptionsShip";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ServiceOptionsShipDataTable(DataTable table) {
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
			protected ServiceOptionsShipDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SVC_OPTION_IDColumn {
				get {
					return this.columnSVC_OPTION_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn HANDLING_CODEColumn {
				get {
					return this.columnHANDLING_CODE;
				}
			}
			public DataColumn OPTION_FLAGColumn {
				get {
					return this.columnOPTION_FLAG;
				}
			}
			public DataColumn OPTION_VALUEColumn {
				get {
					return this.columnOPTION_VALUE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ServiceOptionsShipRow this[int index] {
				get {
					return ((ServiceOptionsShipRow)(this.Rows[index]));
				}
			}
			public void AddServiceOptionsShipRow(ServiceOptionsShipRow row) {
				this.Rows.Add(row);
			}
			public ServiceOptionsShipRow FindBySVC_OPTION_ID(Guid SVC_OPTION_ID) {
				return ((ServiceOptionsShipRow)(this.Rows.Find(new object[] {
							SVC_OPTION_ID})));
			}
			public override DataTable Clone() {
				ServiceOptionsShipDataTable cln = ((ServiceOptionsShipDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ServiceOptionsShipDataTable();
			}
			internal void InitVars() {
				this.columnSVC_OPTION_ID = base.Columns["SVC_OPTION_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnHANDLING_CODE = base.Columns["HANDLING_CODE"];
				this.columnOPTION_FLAG = base.Columns["OPTION_FLAG"];
				this.columnOPTION_VALUE = base.Columns["OPTION_VALUE"];
			}
			private void InitClass() {
				this.columnSVC_OPTION_ID = new DataColumn("SVC_OPTION_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSVC_OPTION_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnHANDLING_CODE = new DataColumn("HANDLING_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHANDLING_CODE);
				this.columnOPTION_FLAG = new DataColumn("OPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_FLAG);
				this.columnOPTION_VALUE = new DataColumn("OPTION_VALUE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_VALUE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSVC_OPTION_ID}, true));
				this.columnSVC_OPTION_ID.AllowDBNull = false;
				this.columnSVC_OPTION_ID.Unique = true;
			}
			public ServiceOptionsShipRow NewServiceOptionsShipRow() {
				return ((ServiceOptionsShipRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ServiceOptionsShipRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ServiceOptionsShipRow);
			}
			public void RemoveServiceOptionsShipRow(ServiceOptionsShipRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ServiceOptionsShipDataTable");
			}
		}
		public partial class ServiceOptionsShipRow : DataRow {
			private ServiceOptionsShipDataTable tableServiceOptionsShip;
			internal ServiceOptionsShipRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableServiceOptionsShip = ((ServiceOptionsShipDataTable)(this.Table));
			}
			public Guid SVC_OPTION_ID {
				get {
					return ((Guid)(this[this.tableServiceOptionsShip.SVC_OPTION_IDColumn]));
				}
				set {
					this[this.tableServiceOptionsShip.SVC_OPTION_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableServiceOptionsShip.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ServiceOptionsShip\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsShip.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsShip.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'ServiceOptionsShip\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsShip.MASTER_NBRColumn] = value;
				}
			}
			public string HANDLING_CODE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsShip.HANDLING_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HANDLING_CODE\' in table \'ServiceOptionsShip\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsShip.HANDLING_CODEColumn] = value;
				}
			}
			public bool OPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableServiceOptionsShip.OPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPTION_FLAG\' in table \'ServiceOptionsShip\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsShip.OPTION_FLAGColumn] = value;
				}
			}
			public string OPTION_VALUE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionsShip.OPTION_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPTION_VALUE\' in table \'ServiceOptionsShip\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionsShip.OPTION_VALUEColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableServiceOptionsShip.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableServiceOptionsShip.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableServiceOptionsShip.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableServiceOptionsShip.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsHANDLING_CODENull() {
				return this.IsNull(this.tableServiceOptionsShip.HANDLING_CODEColumn);
			}
			public void SetHANDLING_CODENull() {
				this[this.tableServiceOptionsShip.HANDLING_CODEColumn] = Convert.DBNull;
			}
			public bool IsOPTION_FLAGNull() {
				return this.IsNull(this.tableServiceOptionsShip.OPTION_FLAGColumn);
			}
			public void SetOPTION_FLAGNull() {
				this[this.tableServiceOptionsShip.OPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOPTION_VALUENull() {
				return this.IsNull(this.tableServiceOptionsShip.OPTION_VALUEColumn);
			}
			public void SetOPTION_VALUENull() {
				this[this.tableServiceOptionsShip.OPTION_VALUEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ShipAlertDataTable : TypedTableBase<ShipAlertRow> {
			private DataColumn columnSHIPALERT_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMESSAGE;
			private DataColumn columnSENDEREMAIL;
			private DataColumn columnSENDERSHIP_FLAG;
			private DataColumn columnSENDERDELIVERY_FLAG;
			private DataColumn columnSENDEREXCEPTION_FLAG;
			private DataColumn columnSENDEREXCEPTION_LANG;
			private DataColumn columnRECIPIENTEMAIL;
			private DataColumn columnRECIPIENTSHIP_FLAG;
			private DataColumn columnRECIPIENTDELIVERY_FLAG;
			private DataColumn columnRECIPIENTEXCEPTION_FLAG;
			private DataColumn columnRECIPIENTEXCEPTION_LANG;
			private DataColumn columnBROKEREMAIL;
			private DataColumn columnBROKERSHIP_FLAG;
			private DataColumn columnBROKERDELIVERY_FLAG;
			private DataColumn columnBROKEREXCEPTION_FLAG;
			private DataColumn columnBROKEREXCEPTION_LANG;
			private DataColumn columnOTHER1EMAIL;
			private DataColumn columnOTHER1SHIP_FLAG;
			private DataColumn columnOTHER1DELIVERY_FLAG;
			private DataColumn columnOTHER1EXCEPTION_FLAG;
			private DataColumn columnOTHER1EXCEPTION_LANG;
			private DataColumn columnOTHER2EMAIL;
			private DataColumn columnOTHER2SHIP_FLAG;
			private DataColumn columnOTHER2DELIVERY_FLAG;
			private DataColumn columnOTHER2EXCEPTION_FLAG;
			private DataColumn columnOTHER2EXCEPTION_LANG;
			private DataColumn columnOTHER3EMAIL;
			private DataColumn columnOTHER3SHIP_FLAG;
			private DataColumn columnOTHER3DELIVERY_FLAG;
			private DataColumn columnOTHER3EXCEPTION_FLAG;
			private DataColumn columnOTHER3EXCEPTION_LANG;
			public ShipAlertDataTable() {
				this.TableName = "ShipAlert";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ShipAlertDataTable(DataTable table) {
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
			protected ShipAlertDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIPALERT_IDColumn {
				get {
					return this.columnSHIPALERT_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MESSAGEColumn {
				get {
					return this.columnMESSAGE;
				}
			}
			public DataColumn SENDEREMAILColumn {
				get {
					return this.columnSENDEREMAIL;
				}
			}
			public DataColumn SENDERSHIP_FLAGColumn {
				get {
					return this.columnSENDERSHIP_FLAG;
				}
			}
			public DataColumn SENDERDELIVERY_FLAGColumn {
				get {
					return this.columnSENDERDELIVERY_FLAG;
				}
			}
			public DataColumn SENDEREXCEPTION_FLAGColumn {
				get {
					return this.columnSENDEREXCEPTION_FLAG;
				}
			}
			public DataColumn SENDEREXCEPTION_LANGColumn {
				get {
					return this.columnSENDEREXCEPTION_LANG;
				}
			}
			public DataColumn RECIPIENTEMAILColumn {
				get {
					return this.columnRECIPIENTEMAIL;
				}
			}
			public DataColumn RECIPIENTSHIP_FLAGColumn {
				get {
					return this.columnRECIPIENTSHIP_FLAG;
				}
			}
			public DataColumn RECIPIENTDELIVERY_FLAGColumn {
				get {
					return this.columnRECIPIENTDELIVERY_FLAG;
				}
			}
			public DataColumn RECIPIENTEXCEPTION_FLAGColumn {
				get {
					return this.columnRECIPIENTEXCEPTION_FLAG;
				}
			}
			public DataColumn RECIPIENTEXCEPTION_LANGColumn {
				get {
					return this.columnRECIPIENTEXCEPTION_LANG;
				}
			}
			public DataColumn BROKEREMAILColumn {
				get {
					return this.columnBROKEREMAIL;
				}
			}
			public DataColumn BROKERSHIP_FLAGColumn {
				get {
					return this.columnBROKERSHIP_FLAG;
				}
			}
			public DataColumn BROKERDELIVERY_FLAGColumn {
				get {
					return this.columnBROKERDELIVERY_FLAG;
				}
			}
			public DataColumn BROKEREXCEPTION_FLAGColumn {
				get {
					return this.columnBROKEREXCEPTION_FLAG;
				}
			}
			public DataColumn BROKEREXCEPTION_LANGColumn {
				get {
					return this.columnBROKEREXCEPTION_LANG;
				}
			}
			public DataColumn OTHER1EMAILColumn {
				get {
					return this.columnOTHER1EMAIL;
				}
			}
			public DataColumn OTHER1SHIP_FLAGColumn {
				get {
					return this.columnOTHER1SHIP_FLAG;
				}
			}
			public DataColumn OTHER1DELIVERY_FLAGColumn {
				get {
					return this.columnOTHER1DELIVERY_FLAG;
				}
			}
			public DataColumn OTHER1EXCEPTION_FLAGColumn {
				get {
					return this.columnOTHER1EXCEPTION_FLAG;
				}
			}
			public DataColumn OTHER1EXCEPTION_LANGColumn {
				get {
					return this.columnOTHER1EXCEPTION_LANG;
				}
			}
			public DataColumn OTHER2EMAILColumn {
				get {
					return this.columnOTHER2EMAIL;
				}
			}
			public DataColumn OTHER2SHIP_FLAGColumn {
				get {
					return this.columnOTHER2SHIP_FLAG;
				}
			}
			public DataColumn OTHER2DELIVERY_FLAGColumn {
				get {
					return this.columnOTHER2DELIVERY_FLAG;
				}
			}
			public DataColumn OTHER2EXCEPTION_FLAGColumn {
				get {
					return this.columnOTHER2EXCEPTION_FLAG;
				}
			}
			public DataColumn OTHER2EXCEPTION_LANGColumn {
				get {
					return this.columnOTHER2EXCEPTION_LANG;
				}
			}
			public DataColumn OTHER3EMAILColumn {
				get {
					return this.columnOTHER3EMAIL;
				}
			}
			public DataColumn OTHER3SHIP_FLAGColumn {
				get {
					return this.columnOTHER3SHIP_FLAG;
				}
			}
			public DataColumn OTHER3DELIVERY_FLAGColumn {
				get {
					return this.columnOTHER3DELIVERY_FLAG;
				}
			}
			public DataColumn OTHER3EXCEPTION_FLAGColumn {
				get {
					return this.columnOTHER3EXCEPTION_FLAG;
				}
			}
			public DataColumn OTHER3EXCEPTION_LANGColumn {
				get {
					return this.columnOTHER3EXCEPTION_LANG;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ShipAlertRow this[int index] {
				get {
					return ((ShipAlertRow)(this.Rows[index]));
				}
			}
			public void AddShipAlertRow(ShipAlertRow row) {
				this.Rows.Add(row);
			}
			public ShipAlertRow FindBySHIPALERT_ID(Guid SHIPALERT_ID) {
				return ((ShipAlertRow)(this.Rows.Find(new object[] {
							SHIPALERT_ID})));
			}
			public override DataTable Clone() {
				ShipAlertDataTable cln = ((ShipAlertDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ShipAlertDataTable();
			}
			internal void InitVars() {
				this.columnSHIPALERT_ID = base.Columns["SHIPALERT_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMESSAGE = base.Columns["MESSAGE"];
				this.columnSENDEREMAIL = base.Columns["SENDEREMAIL"];
				this.columnSENDERSHIP_FLAG = base.Columns["SENDERSHIP_FLAG"];
				this.columnSENDERDELIVERY_FLAG = base.Columns["SENDERDELIVERY_FLAG"];
				this.columnSENDEREXCEPTION_FLAG = base.Columns["SENDEREXCEPTION_FLAG"];
				this.columnSENDEREXCEPTION_LANG = base.Columns["SENDEREXCEPTION_LANG"];
				this.columnRECIPIENTEMAIL = base.Columns["RECIPIENTEMAIL"];
				this.columnRECIPIENTSHIP_FLAG = base.Columns["RECIPIENTSHIP_FLAG"];
				this.columnRECIPIENTDELIVERY_FLAG = base.Columns["RECIPIENTDELIVERY_FLAG"];
				this.columnRECIPIENTEXCEPTION_FLAG = base.Columns["RECIPIENTEXCEPTION_FLAG"];
				this.columnRECIPIENTEXCEPTION_LANG = base.Columns["RECIPIENTEXCEPTION_LANG"];
				this.columnBROKEREMAIL = base.Columns["BROKEREMAIL"];
				this.columnBROKERSHIP_FLAG = base.Columns["BROKERSHIP_FLAG"];
				this.columnBROKERDELIVERY_FLAG = base.Columns["BROKERDELIVERY_FLAG"];
				this.columnBROKEREXCEPTION_FLAG = base.Columns["BROKEREXCEPTION_FLAG"];
				this.columnBROKEREXCEPTION_LANG = base.Columns["BROKEREXCEPTION_LANG"];
				this.columnOTHER1EMAIL = base.Columns["OTHER1EMAIL"];
				this.columnOTHER1SHIP_FLAG = base.Columns["OTHER1SHIP_FLAG"];
				this.columnOTHER1DELIVERY_FLAG = base.Columns["OTHER1DELIVERY_FLAG"];
				this.columnOTHER1EXCEPTION_FLAG = base.Columns["OTHER1EXCEPTION_FLAG"];
				this.columnOTHER1EXCEPTION_LANG = base.Columns["OTHER1EXCEPTION_LANG"];
				this.columnOTHER2EMAIL = base.Columns["OTHER2EMAIL"];
				this.columnOTHER2SHIP_FLAG = base.Columns["OTHER2SHIP_FLAG"];
				this.columnOTHER2DELIVERY_FLAG = base.Columns["OTHER2DELIVERY_FLAG"];
				this.columnOTHER2EXCEPTION_FLAG = base.Columns["OTHER2EXCEPTION_FLAG"];
				this.columnOTHER2EXCEPTION_LANG = base.Columns["OTHER2EXCEPTION_LANG"];
				this.columnOTHER3EMAIL = base.Columns["OTHER3EMAIL"];
				this.columnOTHER3SHIP_FLAG = base.Columns["OTHER3SHIP_FLAG"];
				this.columnOTHER3DELIVERY_FLAG = base.Columns["OTHER3DELIVERY_FLAG"];
				this.columnOTHER3EXCEPTION_FLAG = base.Columns["OTHER3EXCEPTION_FLAG"];
				this.columnOTHER3EXCEPTION_LANG = base.Columns["OTHER3EXCEPTION_LANG"];
			}
			private void InitClass() {
				this.columnSHIPALERT_ID = new DataColumn("SHIPALERT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPALERT_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMESSAGE = new DataColumn("MESSAGE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMESSAGE);
				this.columnSENDEREMAIL = new DataColumn("SENDEREMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSENDEREMAIL);
				this.columnSENDERSHIP_FLAG = new DataColumn("SENDERSHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSENDERSHIP_FLAG);
				this.columnSENDERDELIVERY_FLAG = new DataColumn("SENDERDELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSENDERDELIVERY_FLAG);
				this.columnSENDEREXCEPTION_FLAG = new DataColumn("SENDEREXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSENDEREXCEPTION_FLAG);
				this.columnSENDEREXCEPTION_LANG = new DataColumn("SENDEREXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSENDEREXCEPTION_LANG);
				this.columnRECIPIENTEMAIL = new DataColumn("RECIPIENTEMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTEMAIL);
				this.columnRECIPIENTSHIP_FLAG = new DataColumn("RECIPIENTSHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTSHIP_FLAG);
				this.columnRECIPIENTDELIVERY_FLAG = new DataColumn("RECIPIENTDELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTDELIVERY_FLAG);
				this.columnRECIPIENTEXCEPTION_FLAG = new DataColumn("RECIPIENTEXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTEXCEPTION_FLAG);
				this.columnRECIPIENTEXCEPTION_LANG = new DataColumn("RECIPIENTEXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENTEXCEPTION_LANG);
				this.columnBROKEREMAIL = new DataColumn("BROKEREMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBROKEREMAIL);
				this.columnBROKERSHIP_FLAG = new DataColumn("BROKERSHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBROKERSHIP_FLAG);
				this.columnBROKERDELIVERY_FLAG = new DataColumn("BROKERDELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBROKERDELIVERY_FLAG);
				this.columnBROKEREXCEPTION_FLAG = new DataColumn("BROKEREXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnBROKEREXCEPTION_FLAG);
				this.columnBROKEREXCEPTION_LANG = new DataColumn("BROKEREXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBROKEREXCEPTION_LANG);
				this.columnOTHER1EMAIL = new DataColumn("OTHER1EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER1EMAIL);
				this.columnOTHER1SHIP_FLAG = new DataColumn("OTHER1SHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER1SHIP_FLAG);
				this.columnOTHER1DELIVERY_FLAG = new DataColumn("OTHER1DELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER1DELIVERY_FLAG);
				this.columnOTHER1EXCEPTION_FLAG = new DataColumn("OTHER1EXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER1EXCEPTION_FLAG);
				this.columnOTHER1EXCEPTION_LANG = new DataColumn("OTHER1EXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER1EXCEPTION_LANG);
				this.columnOTHER2EMAIL = new DataColumn("OTHER2EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER2EMAIL);
				this.columnOTHER2SHIP_FLAG = new DataColumn("OTHER2SHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER2SHIP_FLAG);
				this.columnOTHER2DELIVERY_FLAG = new DataColumn("OTHER2DELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER2DELIVERY_FLAG);
				this.columnOTHER2EXCEPTION_FLAG = new DataColumn("OTHER2EXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER2EXCEPTION_FLAG);
				this.columnOTHER2EXCEPTION_LANG = new DataColumn("OTHER2EXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER2EXCEPTION_LANG);
				this.columnOTHER3EMAIL = new DataColumn("OTHER3EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER3EMAIL);
				this.columnOTHER3SHIP_FLAG = new DataColumn("OTHER3SHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER3SHIP_FLAG);
				this.columnOTHER3DELIVERY_FLAG = new DataColumn("OTHER3DELIVERY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER3DELIVERY_FLAG);
				this.columnOTHER3EXCEPTION_FLAG = new DataColumn("OTHER3EXCEPTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER3EXCEPTION_FLAG);
				this.columnOTHER3EXCEPTION_LANG = new DataColumn("OTHER3EXCEPTION_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER3EXCEPTION_LANG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPALERT_ID}, true));
				this.columnSHIPALERT_ID.AllowDBNull = false;
				this.columnSHIPALERT_ID.Unique = true;
			}
			public ShipAlertRow NewShipAlertRow() {
				return ((ShipAlertRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ShipAlertRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ShipAlertRow);
			}
			public void RemoveShipAlertRow(ShipAlertRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ShipAlertDataTable");
			}
		}
		public partial class ShipAlertRow : DataRow {
			private ShipAlertDataTable tableShipAlert;
			internal ShipAlertRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableShipAlert = ((ShipAlertDataTable)(this.Table));
			}
			public Guid SHIPALERT_ID {
				get {
					return ((Guid)(this[this.tableShipAlert.SHIPALERT_IDColumn]));
				}
				set {
					this[this.tableShipAlert.SHIPALERT_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipAlert.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SHIPMEN_IDColumn] = value;
				}
			}
			public string MESSAGE {
				get {
					try {
						return ((string)(this[this.tableShipAlert.MESSAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MESSAGE\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.MESSAGEColumn] = value;
				}
			}
			public string SENDEREMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.SENDEREMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDEREMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SENDEREMAILColumn] = value;
				}
			}
			public bool SENDERSHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.SENDERSHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDERSHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SENDERSHIP_FLAGColumn] = value;
				}
			}
			public bool SENDERDELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.SENDERDELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDERDELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SENDERDELIVERY_FLAGColumn] = value;
				}
			}
			public bool SENDEREXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.SENDEREXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDEREXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SENDEREXCEPTION_FLAGColumn] = value;
				}
			}
			public string SENDEREXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.SENDEREXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDEREXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.SENDEREXCEPTION_LANGColumn] = value;
				}
			}
			public string RECIPIENTEMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.RECIPIENTEMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTEMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.RECIPIENTEMAILColumn] = value;
				}
			}
			public bool RECIPIENTSHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.RECIPIENTSHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTSHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.RECIPIENTSHIP_FLAGColumn] = value;
				}
			}
			public bool RECIPIENTDELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.RECIPIENTDELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTDELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.RECIPIENTDELIVERY_FLAGColumn] = value;
				}
			}
			public bool RECIPIENTEXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.RECIPIENTEXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTEXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.RECIPIENTEXCEPTION_FLAGColumn] = value;
				}
			}
			public string RECIPIENTEXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.RECIPIENTEXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENTEXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.RECIPIENTEXCEPTION_LANGColumn] = value;
				}
			}
			public string BROKEREMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.BROKEREMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKEREMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.BROKEREMAILColumn] = value;
				}
			}
			public bool BROKERSHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.BROKERSHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKERSHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.BROKERSHIP_FLAGColumn] = value;
				}
			}
			public bool BROKERDELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.BROKERDELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKERDELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.BROKERDELIVERY_FLAGColumn] = value;
				}
			}
			public bool BROKEREXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.BROKEREXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKEREXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.BROKEREXCEPTION_FLAGColumn] = value;
				}
			}
			public string BROKEREXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.BROKEREXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BROKEREXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.BROKEREXCEPTION_LANGColumn] = value;
				}
			}
			public string OTHER1EMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER1EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER1EMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER1EMAILColumn] = value;
				}
			}
			public bool OTHER1SHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER1SHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER1SHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER1SHIP_FLAGColumn] = value;
				}
			}
			public bool OTHER1DELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER1DELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER1DELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER1DELIVERY_FLAGColumn] = value;
				}
			}
			public bool OTHER1EXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER1EXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER1EXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER1EXCEPTION_FLAGColumn] = value;
				}
			}
			public string OTHER1EXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER1EXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER1EXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER1EXCEPTION_LANGColumn] = value;
				}
			}
			public string OTHER2EMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER2EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER2EMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER2EMAILColumn] = value;
				}
			}
			public bool OTHER2SHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER2SHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER2SHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER2SHIP_FLAGColumn] = value;
				}
			}
			public bool OTHER2DELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER2DELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER2DELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER2DELIVERY_FLAGColumn] = value;
				}
			}
			public bool OTHER2EXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER2EXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER2EXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER2EXCEPTION_FLAGColumn] = value;
				}
			}
			public string OTHER2EXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER2EXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER2EXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER2EXCEPTION_LANGColumn] = value;
				}
			}
			public string OTHER3EMAIL {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER3EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER3EMAIL\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER3EMAILColumn] = value;
				}
			}
			public bool OTHER3SHIP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER3SHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER3SHIP_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER3SHIP_FLAGColumn] = value;
				}
			}
			public bool OTHER3DELIVERY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER3DELIVERY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER3DELIVERY_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER3DELIVERY_FLAGColumn] = value;
				}
			}
			public bool OTHER3EXCEPTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipAlert.OTHER3EXCEPTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER3EXCEPTION_FLAG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER3EXCEPTION_FLAGColumn] = value;
				}
			}
			public string OTHER3EXCEPTION_LANG {
				get {
					try {
						return ((string)(this[this.tableShipAlert.OTHER3EXCEPTION_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER3EXCEPTION_LANG\' in table \'ShipAlert\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipAlert.OTHER3EXCEPTION_LANGColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableShipAlert.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableShipAlert.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMESSAGENull() {
				return this.IsNull(this.tableShipAlert.MESSAGEColumn);
			}
			public void SetMESSAGENull() {
				this[this.tableShipAlert.MESSAGEColumn] = Convert.DBNull;
			}
			public bool IsSENDEREMAILNull() {
				return this.IsNull(this.tableShipAlert.SENDEREMAILColumn);
			}
			public void SetSENDEREMAILNull() {
				this[this.tableShipAlert.SENDEREMAILColumn] = Convert.DBNull;
			}
			public bool IsSENDERSHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.SENDERSHIP_FLAGColumn);
			}
			public void SetSENDERSHIP_FLAGNull() {
				this[this.tableShipAlert.SENDERSHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSENDERDELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.SENDERDELIVERY_FLAGColumn);
			}
			public void SetSENDERDELIVERY_FLAGNull() {
				this[this.tableShipAlert.SENDERDELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSENDEREXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.SENDEREXCEPTION_FLAGColumn);
			}
			public void SetSENDEREXCEPTION_FLAGNull() {
				this[this.tableShipAlert.SENDEREXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSENDEREXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.SENDEREXCEPTION_LANGColumn);
			}
			public void SetSENDEREXCEPTION_LANGNull() {
				this[this.tableShipAlert.SENDEREXCEPTION_LANGColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTEMAILNull() {
				return this.IsNull(this.tableShipAlert.RECIPIENTEMAILColumn);
			}
			public void SetRECIPIENTEMAILNull() {
				this[this.tableShipAlert.RECIPIENTEMAILColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTSHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.RECIPIENTSHIP_FLAGColumn);
			}
			public void SetRECIPIENTSHIP_FLAGNull() {
				this[this.tableShipAlert.RECIPIENTSHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTDELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.RECIPIENTDELIVERY_FLAGColumn);
			}
			public void SetRECIPIENTDELIVERY_FLAGNull() {
				this[this.tableShipAlert.RECIPIENTDELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTEXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.RECIPIENTEXCEPTION_FLAGColumn);
			}
			public void SetRECIPIENTEXCEPTION_FLAGNull() {
				this[this.tableShipAlert.RECIPIENTEXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENTEXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.RECIPIENTEXCEPTION_LANGColumn);
			}
			public void SetRECIPIENTEXCEPTION_LANGNull() {
				this[this.tableShipAlert.RECIPIENTEXCEPTION_LANGColumn] = Convert.DBNull;
			}
			public bool IsBROKEREMAILNull() {
				return this.IsNull(this.tableShipAlert.BROKEREMAILColumn);
			}
			public void SetBROKEREMAILNull() {
				this[this.tableShipAlert.BROKEREMAILColumn] = Convert.DBNull;
			}
			public bool IsBROKERSHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.BROKERSHIP_FLAGColumn);
			}
			public void SetBROKERSHIP_FLAGNull() {
				this[this.tableShipAlert.BROKERSHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsBROKERDELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.BROKERDELIVERY_FLAGColumn);
			}
			public void SetBROKERDELIVERY_FLAGNull() {
				this[this.tableShipAlert.BROKERDELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsBROKEREXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.BROKEREXCEPTION_FLAGColumn);
			}
			public void SetBROKEREXCEPTION_FLAGNull() {
				this[this.tableShipAlert.BROKEREXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsBROKEREXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.BROKEREXCEPTION_LANGColumn);
			}
			public void SetBROKEREXCEPTION_LANGNull() {
				this[this.tableShipAlert.BROKEREXCEPTION_LANGColumn] = Convert.DBNull;
			}
			public bool IsOTHER1EMAILNull() {
				return this.IsNull(this.tableShipAlert.OTHER1EMAILColumn);
			}
			public void SetOTHER1EMAILNull() {
				this[this.tableShipAlert.OTHER1EMAILColumn] = Convert.DBNull;
			}
			public bool IsOTHER1SHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER1SHIP_FLAGColumn);
			}
			public void SetOTHER1SHIP_FLAGNull() {
				this[this.tableShipAlert.OTHER1SHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER1DELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER1DELIVERY_FLAGColumn);
			}
			public void SetOTHER1DELIVERY_FLAGNull() {
				this[this.tableShipAlert.OTHER1DELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER1EXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER1EXCEPTION_FLAGColumn);
			}
			public void SetOTHER1EXCEPTION_FLAGNull() {
				this[this.tableShipAlert.OTHER1EXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER1EXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.OTHER1EXCEPTION_LANGColumn);
			}
			public void SetOTHER1EXCEPTION_LANGNull() {
				this[this.tableShipAlert.OTHER1EXCEPTION_LANGColumn] = Convert.DBNull;
			}
			public bool IsOTHER2EMAILNull() {
				return this.IsNull(this.tableShipAlert.OTHER2EMAILColumn);
			}
			public void SetOTHER2EMAILNull() {
				this[this.tableShipAlert.OTHER2EMAILColumn] = Convert.DBNull;
			}
			public bool IsOTHER2SHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER2SHIP_FLAGColumn);
			}
			public void SetOTHER2SHIP_FLAGNull() {
				this[this.tableShipAlert.OTHER2SHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER2DELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER2DELIVERY_FLAGColumn);
			}
			public void SetOTHER2DELIVERY_FLAGNull() {
				this[this.tableShipAlert.OTHER2DELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER2EXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER2EXCEPTION_FLAGColumn);
			}
			public void SetOTHER2EXCEPTION_FLAGNull() {
				this[this.tableShipAlert.OTHER2EXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER2EXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.OTHER2EXCEPTION_LANGColumn);
			}
			public void SetOTHER2EXCEPTION_LANGNull() {
				this[this.tableShipAlert.OTHER2EXCEPTION_LANGColumn] = Convert.DBNull;
			}
			public bool IsOTHER3EMAILNull() {
				return this.IsNull(this.tableShipAlert.OTHER3EMAILColumn);
			}
			public void SetOTHER3EMAILNull() {
				this[this.tableShipAlert.OTHER3EMAILColumn] = Convert.DBNull;
			}
			public bool IsOTHER3SHIP_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER3SHIP_FLAGColumn);
			}
			public void SetOTHER3SHIP_FLAGNull() {
				this[this.tableShipAlert.OTHER3SHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER3DELIVERY_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER3DELIVERY_FLAGColumn);
			}
			public void SetOTHER3DELIVERY_FLAGNull() {
				this[this.tableShipAlert.OTHER3DELIVERY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER3EXCEPTION_FLAGNull() {
				return this.IsNull(this.tableShipAlert.OTHER3EXCEPTION_FLAGColumn);
			}
			public void SetOTHER3EXCEPTION_FLAGNull() {
				this[this.tableShipAlert.OTHER3EXCEPTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsOTHER3EXCEPTION_LANGNull() {
				return this.IsNull(this.tableShipAlert.OTHER3EXCEPTION_LANGColumn);
			}
			public void SetOTHER3EXCEPTION_LANGNull() {
				this[this.tableShipAlert.OTHER3EXCEPTION_LANGColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ShipDocCopiesDataTable : TypedTableBase<ShipDocCopiesRow> {
			private DataColumn columnSHIPDOC_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnDOC_TYPE;
			private DataColumn columnDOC_NAME;
			private DataColumn columnNBR_COPIES;
			private DataColumn columnLETTERHEAD_IND;
			private DataColumn columnSIGNATURE_IND;
			public ShipDocCopiesDataTable() {
				this.TableName = "ShipDocCopies";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ShipDocCopiesDataTable(DataTable table) {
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
			protected ShipDocCopiesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIPDOC_IDColumn {
				get {
					return this.columnSHIPDOC_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn DOC_TYPEColumn {
				get {
					return this.columnDOC_TYPE;
				}
			}
			public DataColumn DOC_NAMEColumn {
				get {
					return this.columnDOC_NAME;
				}
			}
			public DataColumn NBR_COPIESColumn {
				get {
					return this.columnNBR_COPIES;
				}
			}
			public DataColumn LETTERHEAD_INDColumn {
				get {
					return this.columnLETTERHEAD_IND;
				}
			}
			public DataColumn SIGNATURE_INDColumn {
				get {
					return this.columnSIGNATURE_IND;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ShipDocCopiesRow this[int index] {
				get {
					return ((ShipDocCopiesRow)(this.Rows[index]));
				}
			}
			public void AddShipDocCopiesRow(ShipDocCopiesRow row) {
				this.Rows.Add(row);
			}
			public ShipDocCopiesRow FindBySHIPDOC_ID(Guid SHIPDOC_ID) {
				return ((ShipDocCopiesRow)(this.Rows.Find(new object[] {
							SHIPDOC_ID})));
			}
			public override DataTable Clone() {
				ShipDocCopiesDataTable cln = ((ShipDocCopiesDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ShipDocCopiesDataTable();
			}
			internal void InitVars() {
				this.columnSHIPDOC_ID = base.Columns["SHIPDOC_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
				this.columnDOC_NAME = base.Columns["DOC_NAME"];
				this.columnNBR_COPIES = base.Columns["NBR_COPIES"];
				this.columnLETTERHEAD_IND = base.Columns["LETTERHEAD_IND"];
				this.columnSIGNATURE_IND = base.Columns["SIGNATURE_IND"];
			}
			private void InitClass() {
				this.columnSHIPDOC_ID = new DataColumn("SHIPDOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPDOC_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnDOC_TYPE = new DataColumn("DOC_TYPE", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE);
				this.columnDOC_NAME = new DataColumn("DOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_NAME);
				this.columnNBR_COPIES = new DataColumn("NBR_COPIES", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnNBR_COPIES);
				this.columnLETTERHEAD_IND = new DataColumn("LETTERHEAD_IND", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnLETTERHEAD_IND);
				this.columnSIGNATURE_IND = new DataColumn("SIGNATURE_IND", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnSIGNATURE_IND);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPDOC_ID}, true));
				this.columnSHIPDOC_ID.AllowDBNull = false;
				this.columnSHIPDOC_ID.Unique = true;
			}
			public ShipDocCopiesRow NewShipDocCopiesRow() {
				return ((ShipDocCopiesRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ShipDocCopiesRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ShipDocCopiesRow);
			}
			public void RemoveShipDocCopiesRow(ShipDocCopiesRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ShipDocCopiesDataTable");
			}
		}
		public partial class ShipDocCopiesRow : DataRow {
			private ShipDocCopiesDataTable tableShipDocCopies;
			internal ShipDocCopiesRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableShipDocCopies = ((ShipDocCopiesDataTable)(this.Table));
			}
			public Guid SHIPDOC_ID {
				get {
					return ((Guid)(this[this.tableShipDocCopies.SHIPDOC_IDColumn]));
				}
				set {
					this[this.tableShipDocCopies.SHIPDOC_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipDocCopies.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.SHIPMEN_IDColumn] = value;
				}
			}
			public short DOC_TYPE {
				get {
					try {
						return ((short)(this[this.tableShipDocCopies.DOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_TYPE\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.DOC_TYPEColumn] = value;
				}
			}
			public string DOC_NAME {
				get {
					try {
						return ((string)(this[this.tableShipDocCopies.DOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_NAME\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.DOC_NAMEColumn] = value;
				}
			}
			public short NBR_COPIES {
				get {
					try {
						return ((short)(this[this.tableShipDocCopies.NBR_COPIESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NBR_COPIES\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.NBR_COPIESColumn] = value;
				}
			}
			public short LETTERHEAD_IND {
				get {
					try {
						return ((short)(this[this.tableShipDocCopies.LETTERHEAD_INDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LETTERHEAD_IND\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.LETTERHEAD_INDColumn] = value;
				}
			}
			public short SIGNATURE_IND {
				get {
					try {
						return ((short)(this[this.tableShipDocCopies.SIGNATURE_INDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIGNATURE_IND\' in table \'ShipDocCopies\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipDocCopies.SIGNATURE_INDColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableShipDocCopies.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableShipDocCopies.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsDOC_TYPENull() {
				return this.IsNull(this.tableShipDocCopies.DOC_TYPEColumn);
			}
			public void SetDOC_TYPENull() {
				this[this.tableShipDocCopies.DOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDOC_NAMENull() {
				return this.IsNull(this.tableShipDocCopies.DOC_NAMEColumn);
			}
			public void SetDOC_NAMENull() {
				this[this.tableShipDocCopies.DOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsNBR_COPIESNull() {
				return this.IsNull(this.tableShipDocCopies.NBR_COPIESColumn);
			}
			public void SetNBR_COPIESNull() {
				this[this.tableShipDocCopies.NBR_COPIESColumn] = Convert.DBNull;
			}
			public bool IsLETTERHEAD_INDNull() {
				return this.IsNull(this.tableShipDocCopies.LETTERHEAD_INDColumn);
			}
			public void SetLETTERHEAD_INDNull() {
				this[this.tableShipDocCopies.LETTERHEAD_INDColumn] = Convert.DBNull;
			}
			public bool IsSIGNATURE_INDNull() {
				return this.IsNull(this.tableShipDocCopies.SIGNATURE_INDColumn);
			}
			public void SetSIGNATURE_INDNull() {
				this[this.tableShipDocCopies.SIGNATURE_INDColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class CommercialInvoiceDataTable : TypedTableBase<CommercialInvoiceRow> {
			private DataColumn columnCI_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnINV_REF;
			private DataColumn columnCHAR_FLAG;
			private DataColumn columnCHAR_DESC;
			private DataColumn columnFREIGHT_CHAR;
			private DataColumn columnINS_COST;
			private DataColumn columnOTHER_COST;
			private DataColumn columnTAX_AMT;
			private DataColumn columnTAXCHARCODE;
			private DataColumn columnCI_INFO;
			private DataColumn columnCNTY_ULTDEST;
			private DataColumn columnCONSOL_FLAG;
			private DataColumn columnPROFORMA_FLAG;
			private DataColumn columnTEXP_FLAG;
			public CommercialInvoiceDataTable() {
				this.TableName = "CommercialInvoice";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal CommercialInvoiceDataTable(DataTable table) {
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
			protected CommercialInvoiceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn CI_IDColumn {
				get {
					return this.columnCI_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn INV_REFColumn {
				get {
					return this.columnINV_REF;
				}
			}
			public DataColumn CHAR_FLAGColumn {
				get {
					return this.columnCHAR_FLAG;
				}
			}
			public DataColumn CHAR_DESCColumn {
				get {
					return this.columnCHAR_DESC;
				}
			}
			public DataColumn FREIGHT_CHARColumn {
				get {
					return this.columnFREIGHT_CHAR;
				}
			}
			public DataColumn INS_COSTColumn {
				get {
					return this.columnINS_COST;
				}
			}
			public DataColumn OTHER_COSTColumn {
				get {
					return this.columnOTHER_COST;
				}
			}
			public DataColumn TAX_AMTColumn {
				get {
					return this.columnTAX_AMT;
				}
			}
			public DataColumn TAXCHARCODEColumn {
				get {
					return this.columnTAXCHARCODE;
				}
			}
			public DataColumn CI_INFOColumn {
				get {
					return this.columnCI_INFO;
				}
			}
			public DataColumn CNTY_ULTDESTColumn {
				get {
					return this.columnCNTY_ULTDEST;
				}
			}
			public DataColumn CONSOL_FLAGColumn {
				get {
					return this.columnCONSOL_FLAG;
				}
			}
			public DataColumn PROFORMA_FLAGColumn {
				get {
					return this.columnPROFORMA_FLAG;
				}
			}
			public DataColumn TEXP_FLAGColumn {
				get {
					return this.columnTEXP_FLAG;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public CommercialInvoiceRow this[int index] {
				get {
					return ((CommercialInvoiceRow)(this.Rows[index]));
				}
			}
			public void AddCommercialInvoiceRow(CommercialInvoiceRow row) {
				this.Rows.Add(row);
			}
			public CommercialInvoiceRow FindByCI_ID(Guid CI_ID) {
				return ((CommercialInvoiceRow)(this.Rows.Find(new object[] {
							CI_ID})));
			}
			public override DataTable Clone() {
				CommercialInvoiceDataTable cln = ((CommercialInvoiceDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new CommercialInvoiceDataTable();
			}
			internal void InitVars() {
				this.columnCI_ID = base.Columns["CI_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnINV_REF = base.Columns["INV_REF"];
				this.columnCHAR_FLAG = base.Columns["CHAR_FLAG"];
				this.columnCHAR_DESC = base.Columns["CHAR_DESC"];
				this.columnFREIGHT_CHAR = base.Columns["FREIGHT_CHAR"];
				this.columnINS_COST = base.Columns["INS_COST"];
				this.columnOTHER_COST = base.Columns["OTHER_COST"];
				this.columnTAX_AMT = base.Columns["TAX_AMT"];
				this.columnTAXCHARCODE = base.Columns["TAXCHARCODE"];
				this.columnCI_INFO = base.Columns["CI_INFO"];
				this.columnCNTY_ULTDEST = base.Columns["CNTY_ULTDEST"];
				this.columnCONSOL_FLAG = base.Columns["CONSOL_FLAG"];
				this.columnPROFORMA_FLAG = base.Columns["PROFORMA_FLAG"];
				this.columnTEXP_FLAG = base.Columns["TEXP_FLAG"];
			}
			private void InitClass() {
				this.columnCI_ID = new DataColumn("CI_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnCI_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnINV_REF = new DataColumn("INV_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnINV_REF);
				this.columnCHAR_FLAG = new DataColumn("CHAR_FLAG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCHAR_FLAG);
				this.columnCHAR_DESC = new DataColumn("CHAR_DESC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCHAR_DESC);
				this.columnFREIGHT_CHAR = new DataColumn("FREIGHT_CHAR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnFREIGHT_CHAR);
				this.columnINS_COST = new DataColumn("INS_COST", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnINS_COST);
				this.columnOTHER_COST = new DataColumn("OTHER_COST", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnOTHER_COST);
				this.columnTAX_AMT = new DataColumn("TAX_AMT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTAX_AMT);
				this.columnTAXCHARCODE = new DataColumn("TAXCHARCODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTAXCHARCODE);
				this.columnCI_INFO = new DataColumn("CI_INFO", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCI_INFO);
				this.columnCNTY_ULTDEST = new DataColumn("CNTY_ULTDEST", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_ULTDEST);
				this.columnCONSOL_FLAG = new DataColumn("CONSOL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCONSOL_FLAG);
				this.columnPROFORMA_FLAG = new DataColumn("PROFORMA_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPROFORMA_FLAG);
				this.columnTEXP_FLAG = new DataColumn("TEXP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTEXP_FLAG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnCI_ID}, true));
				this.columnCI_ID.AllowDBNull = false;
				this.columnCI_ID.Unique = true;
			}
			public CommercialInvoiceRow NewCommercialInvoiceRow() {
				return ((CommercialInvoiceRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new CommercialInvoiceRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(CommercialInvoiceRow);
			}
			public void RemoveCommercialInvoiceRow(CommercialInvoiceRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "CommercialInvoiceDataTable");
			}
		}
		public partial class CommercialInvoiceRow : DataRow {
			private CommercialInvoiceDataTable tableCommercialInvoice;
			internal CommercialInvoiceRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableCommercialInvoice = ((CommercialInvoiceDataTable)(this.Table));
			}
			public Guid CI_ID {
				get {
					return ((Guid)(this[this.tableCommercialInvoice.CI_IDColumn]));
				}
				set {
					this[this.tableCommercialInvoice.CI_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableCommercialInvoice.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.MASTER_NBRColumn] = value;
				}
			}
			public string INV_REF {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.INV_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INV_REF\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.INV_REFColumn] = value;
				}
			}
			public string CHAR_FLAG {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.CHAR_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CHAR_FLAG\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.CHAR_FLAGColumn] = value;
				}
			}
			public string CHAR_DESC {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.CHAR_DESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CHAR_DESC\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.CHAR_DESCColumn] = value;
				}
			}
			public decimal FREIGHT_CHAR {
				get {
					try {
						return ((decimal)(this[this.tableCommercialInvoice.FREIGHT_CHARColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FREIGHT_CHAR\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.FREIGHT_CHARColumn] = value;
				}
			}
			public decimal INS_COST {
				get {
					try {
						return ((decimal)(this[this.tableCommercialInvoice.INS_COSTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INS_COST\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.INS_COSTColumn] = value;
				}
			}
			public decimal OTHER_COST {
				get {
					try {
						return ((decimal)(this[this.tableCommercialInvoice.OTHER_COSTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OTHER_COST\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.OTHER_COSTColumn] = value;
				}
			}
			public decimal TAX_AMT {
				get {
					try {
						return ((decimal)(this[this.tableCommercialInvoice.TAX_AMTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TAX_AMT\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.TAX_AMTColumn] = value;
				}
			}
			public string TAXCHARCODE {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.TAXCHARCODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TAXCHARCODE\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.TAXCHARCODEColumn] = value;
				}
			}
			public string CI_INFO {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.CI_INFOColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_INFO\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.CI_INFOColumn] = value;
				}
			}
			public string CNTY_ULTDEST {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoice.CNTY_ULTDESTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_ULTDEST\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.CNTY_ULTDESTColumn] = value;
				}
			}
			public bool CONSOL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableCommercialInvoice.CONSOL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONSOL_FLAG\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.CONSOL_FLAGColumn] = value;
				}
			}
			public bool PROFORMA_FLAG {
				get {
					try {
						return ((bool)(this[this.tableCommercialInvoice.PROFORMA_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PROFORMA_FLAG\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.PROFORMA_FLAGColumn] = value;
				}
			}
			public bool TEXP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableCommercialInvoice.TEXP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TEXP_FLAG\' in table \'CommercialInvoice\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoice.TEXP_FLAGColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableCommercialInvoice.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableCommercialInvoice.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableCommercialInvoice.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableCommercialInvoice.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsINV_REFNull() {
				return this.IsNull(this.tableCommercialInvoice.INV_REFColumn);
			}
			public void SetINV_REFNull() {
				this[this.tableCommercialInvoice.INV_REFColumn] = Convert.DBNull;
			}
			public bool IsCHAR_FLAGNull() {
				return this.IsNull(this.tableCommercialInvoice.CHAR_FLAGColumn);
			}
			public void SetCHAR_FLAGNull() {
				this[this.tableCommercialInvoice.CHAR_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCHAR_DESCNull() {
				return this.IsNull(this.tableCommercialInvoice.CHAR_DESCColumn);
			}
			public void SetCHAR_DESCNull() {
				this[this.tableCommercialInvoice.CHAR_DESCColumn] = Convert.DBNull;
			}
			public bool IsFREIGHT_CHARNull() {
				return this.IsNull(this.tableCommercialInvoice.FREIGHT_CHARColumn);
			}
			public void SetFREIGHT_CHARNull() {
				this[this.tableCommercialInvoice.FREIGHT_CHARColumn] = Convert.DBNull;
			}
			public bool IsINS_COSTNull() {
				return this.IsNull(this.tableCommercialInvoice.INS_COSTColumn);
			}
			public void SetINS_COSTNull() {
				this[this.tableCommercialInvoice.INS_COSTColumn] = Convert.DBNull;
			}
			public bool IsOTHER_COSTNull() {
				return this.IsNull(this.tableCommercialInvoice.OTHER_COSTColumn);
			}
			public void SetOTHER_COSTNull() {
				this[this.tableCommercialInvoice.OTHER_COSTColumn] = Convert.DBNull;
			}
			public bool IsTAX_AMTNull() {
				return this.IsNull(this.tableCommercialInvoice.TAX_AMTColumn);
			}
			public void SetTAX_AMTNull() {
				this[this.tableCommercialInvoice.TAX_AMTColumn] = Convert.DBNull;
			}
			public bool IsTAXCHARCODENull() {
				return this.IsNull(this.tableCommercialInvoice.TAXCHARCODEColumn);
			}
			public void SetTAXCHARCODENull() {
				this[this.tableCommercialInvoice.TAXCHARCODEColumn] = Convert.DBNull;
			}
			public bool IsCI_INFONull() {
				return this.IsNull(this.tableCommercialInvoice.CI_INFOColumn);
			}
			public void SetCI_INFONull() {
				this[this.tableCommercialInvoice.CI_INFOColumn] = Convert.DBNull;
			}
			public bool IsCNTY_ULTDESTNull() {
				return this.IsNull(this.tableCommercialInvoice.CNTY_ULTDESTColumn);
			}
			public void SetCNTY_ULTDESTNull() {
				this[this.tableCommercialInvoice.CNTY_ULTDESTColumn] = Convert.DBNull;
			}
			public bool IsCONSOL_FLAGNull() {
				return this.IsNull(this.tableCommercialInvoice.CONSOL_FLAGColumn);
			}
			public void SetCONSOL_FLAGNull() {
				this[this.tableCommercialInvoice.CONSOL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPROFORMA_FLAGNull() {
				return this.IsNull(this.tableCommercialInvoice.PROFORMA_FLAGColumn);
			}
			public void SetPROFORMA_FLAGNull() {
				this[this.tableCommercialInvoice.PROFORMA_FLAGColumn] = Convert.DBNull;
			}
			public bool IsTEXP_FLAGNull() {
				return this.IsNull(this.tableCommercialInvoice.TEXP_FLAGColumn);
			}
			public void SetTEXP_FLAGNull() {
				this[this.tableCommercialInvoice.TEXP_FLAGColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ETDDOCDataTable : TypedTableBase<ETDDOCRow> {
			private DataColumn columnETDDOC_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnSEQ_NBR;
			private DataColumn columnDOC_TYPE;
			private DataColumn columnDOC_ID;
			private DataColumn columnDOC_NAME;
			private DataColumn columnFILE_NAME;
			private DataColumn columnDOC_CONTENT;
			private DataColumn columnUPLOAD_STATUS;
			public ETDDOCDataTable() {
				this.TableName = "ETDDOC";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ETDDOCDataTable(DataTable table) {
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
			protected ETDDOCDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn ETDDOC_IDColumn {
				get {
					return this.columnETDDOC_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn SEQ_NBRColumn {
				get {
					return this.columnSEQ_NBR;
				}
			}
			public DataColumn DOC_TYPEColumn {
				get {
					return this.columnDOC_TYPE;
				}
			}
			public DataColumn DOC_IDColumn {
				get {
					return this.columnDOC_ID;
				}
			}
			public DataColumn DOC_NAMEColumn {
				get {
					return this.columnDOC_NAME;
				}
			}
			public DataColumn FILE_NAMEColumn {
				get {
					return this.columnFILE_NAME;
				}
			}
			public DataColumn DOC_CONTENTColumn {
				get {
					return this.columnDOC_CONTENT;
				}
			}
			public DataColumn UPLOAD_STATUSColumn {
				get {
					return this.columnUPLOAD_STATUS;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ETDDOCRow this[int index] {
				get {
					return ((ETDDOCRow)(this.Rows[index]));
				}
			}
			public void AddETDDOCRow(ETDDOCRow row) {
				this.Rows.Add(row);
			}
			public ETDDOCRow FindByETDDOC_ID(Guid ETDDOC_ID) {
				return ((ETDDOCRow)(this.Rows.Find(new object[] {
							ETDDOC_ID})));
			}
			public override DataTable Clone() {
				ETDDOCDataTable cln = ((ETDDOCDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ETDDOCDataTable();
			}
			internal void InitVars() {
				this.columnETDDOC_ID = base.Columns["ETDDOC_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnSEQ_NBR = base.Columns["SEQ_NBR"];
				this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
				this.columnDOC_ID = base.Columns["DOC_ID"];
				this.columnDOC_NAME = base.Columns["DOC_NAME"];
				this.columnFILE_NAME = base.Columns["FILE_NAME"];
				this.columnDOC_CONTENT = base.Columns["DOC_CONTENT"];
				this.columnUPLOAD_STATUS = base.Columns["UPLOAD_STATUS"];
			}
			private void InitClass() {
				this.columnETDDOC_ID = new DataColumn("ETDDOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnETDDOC_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnSEQ_NBR = new DataColumn("SEQ_NBR", typeof(int), null, MappingType.Element);
				base.Columns.Add(this.columnSEQ_NBR);
				this.columnDOC_TYPE = new DataColumn("DOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE);
				this.columnDOC_ID = new DataColumn("DOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_ID);
				this.columnDOC_NAME = new DataColumn("DOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_NAME);
				this.columnFILE_NAME = new DataColumn("FILE_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFILE_NAME);
				this.columnDOC_CONTENT = new DataColumn("DOC_CONTENT", typeof(byte[]), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_CONTENT);
				this.columnUPLOAD_STATUS = new DataColumn("UPLOAD_STATUS", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnUPLOAD_STATUS);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnETDDOC_ID}, true));
				this.columnETDDOC_ID.AllowDBNull = false;
				this.columnETDDOC_ID.Unique = true;
			}
			public ETDDOCRow NewETDDOCRow() {
				return ((ETDDOCRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ETDDOCRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ETDDOCRow);
			}
			public void RemoveETDDOCRow(ETDDOCRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ETDDOCDataTable");
			}
		}
		public partial class ETDDOCRow : DataRow {
			private ETDDOCDataTable tableETDDOC;
			internal ETDDOCRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableETDDOC = ((ETDDOCDataTable)(this.Table));
			}
			public Guid ETDDOC_ID {
				get {
					return ((Guid)(this[this.tableETDDOC.ETDDOC_IDColumn]));
				}
				set {
					this[this.tableETDDOC.ETDDOC_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tableETDDOC.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableETDDOC.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.MASTER_NBRColumn] = value;
				}
			}
			public int SEQ_NBR {
				get {
					try {
						return ((int)(this[this.tableETDDOC.SEQ_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SEQ_NBR\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.SEQ_NBRColumn] = value;
				}
			}
			public string DOC_TYPE {
				get {
					try {
						return ((string)(this[this.tableETDDOC.DOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_TYPE\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.DOC_TYPEColumn] = value;
				}
			}
			public Guid DOC_ID {
				get {
					try {
						return ((Guid)(this[this.tableETDDOC.DOC_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_ID\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.DOC_IDColumn] = value;
				}
			}
			public string DOC_NAME {
				get {
					try {
						return ((string)(this[this.tableETDDOC.DOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_NAME\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.DOC_NAMEColumn] = value;
				}
			}
			public string FILE_NAME {
				get {
					try {
						return ((string)(this[this.tableETDDOC.FILE_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FILE_NAME\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.FILE_NAMEColumn] = value;
				}
			}
			public byte[] DOC_CONTENT {
				get {
					try {
						return ((byte[])(this[this.tableETDDOC.DOC_CONTENTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_CONTENT\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.DOC_CONTENTColumn] = value;
				}
			}
			public short UPLOAD_STATUS {
				get {
					try {
						return ((short)(this[this.tableETDDOC.UPLOAD_STATUSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UPLOAD_STATUS\' in table \'ETDDOC\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDDOC.UPLOAD_STATUSColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tableETDDOC.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tableETDDOC.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableETDDOC.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableETDDOC.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsSEQ_NBRNull() {
				return this.IsNull(this.tableETDDOC.SEQ_NBRColumn);
			}
			public void SetSEQ_NBRNull() {
				this[this.tableETDDOC.SEQ_NBRColumn] = Convert.DBNull;
			}
			public bool IsDOC_TYPENull() {
				return this.IsNull(this.tableETDDOC.DOC_TYPEColumn);
			}
			public void SetDOC_TYPENull() {
				this[this.tableETDDOC.DOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDOC_IDNull() {
				return this.IsNull(this.tableETDDOC.DOC_IDColumn);
			}
			public void SetDOC_IDNull() {
				this[this.tableETDDOC.DOC_IDColumn] = Convert.DBNull;
			}
			public bool IsDOC_NAMENull() {
				return this.IsNull(this.tableETDDOC.DOC_NAMEColumn);
			}
			public void SetDOC_NAMENull() {
				this[this.tableETDDOC.DOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsFILE_NAMENull() {
				return this.IsNull(this.tableETDDOC.FILE_NAMEColumn);
			}
			public void SetFILE_NAMENull() {
				this[this.tableETDDOC.FILE_NAMEColumn] = Convert.DBNull;
			}
			public bool IsDOC_CONTENTNull() {
				return this.IsNull(this.tableETDDOC.DOC_CONTENTColumn);
			}
			public void SetDOC_CONTENTNull() {
				this[this.tableETDDOC.DOC_CONTENTColumn] = Convert.DBNull;
			}
			public bool IsUPLOAD_STATUSNull() {
				return this.IsNull(this.tableETDDOC.UPLOAD_STATUSColumn);
			}
			public void SetUPLOAD_STATUSNull() {
				this[this.tableETDDOC.UPLOAD_STATUSColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PSDUDocRequiredDataTable : TypedTableBase<PSDUDocRequiredRow> {
			private DataColumn columnPSDUDOC_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnDOC_TYPE;
			private DataColumn columnDOC_DESC;
			private DataColumn columnREQUIRED_FLAG;
			public PSDUDocRequiredDataTable() {
				this.TableName = "PSDUDocRequired";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PSDUDocRequiredDataTable(DataTable table) {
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
			protected PSDUDocRequiredDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PSDUDOC_IDColumn {
				get {
					return this.columnPSDUDOC_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn MASTER_NBRColumn {
				get {
					return this.columnMASTER_NBR;
				}
			}
			public DataColumn DOC_TYPEColumn {
				get {
					return this.columnDOC_TYPE;
				}
			}
			public DataColumn DOC_DESCColumn {
				get {
					return this.columnDOC_DESC;
				}
			}
			public DataColumn REQUIRED_FLAGColumn {
				get {
					return this.columnREQUIRED_FLAG;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PSDUDocRequiredRow this[int index] {
				get {
					return ((PSDUDocRequiredRow)(this.Rows[index]));
				}
			}
			public void AddPSDUDocRequiredRow(PSDUDocRequiredRow row) {
				this.Rows.Add(row);
			}
			public PSDUDocRequiredRow FindByPSDUDOC_ID(Guid PSDUDOC_ID) {
				return ((PSDUDocRequiredRow)(this.Rows.Find(new object[] {
							PSDUDOC_ID})));
			}
			public override DataTable Clone() {
				PSDUDocRequiredDataTable cln = ((PSDUDocRequiredDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PSDUDocRequiredDataTable();
			}
			internal void InitVars() {
				this.columnPSDUDOC_ID = base.Columns["PSDUDOC_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
				this.columnDOC_DESC = base.Columns["DOC_DESC"];
				this.columnREQUIRED_FLAG = base.Columns["REQUIRED_FLAG"];
			}
			private void InitClass() {
				this.columnPSDUDOC_ID = new DataColumn("PSDUDOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPSDUDOC_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnDOC_TYPE = new DataColumn("DOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE);
				this.columnDOC_DESC = new DataColumn("DOC_DESC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_DESC);
				this.columnREQUIRED_FLAG = new DataColumn("REQUIRED_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnREQUIRED_FLAG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPSDUDOC_ID}, true));
				this.columnPSDUDOC_ID.AllowDBNull = false;
				this.columnPSDUDOC_ID.Unique = true;
			}
			public PSDUDocRequiredRow NewPSDUDocRequiredRow() {
				return ((PSDUDocRequiredRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PSDUDocRequiredRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PSDUDocRequiredRow);
			}
			public void RemovePSDUDocRequiredRow(PSDUDocRequiredRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "PSDUDocRequiredDataTable");
			}
		}
		public partial class PSDUDocRequiredRow : DataRow {
			private PSDUDocRequiredDataTable tablePSDUDocRequired;
			internal PSDUDocRequiredRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePSDUDocRequired = ((PSDUDocRequiredDataTable)(this.Table));
			}
			public Guid PSDUDOC_ID {
				get {
					return ((Guid)(this[this.tablePSDUDocRequired.PSDUDOC_IDColumn]));
				}
				set {
					this[this.tablePSDUDocRequired.PSDUDOC_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tablePSDUDocRequired.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'PSDUDocRequired\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePSDUDocRequired.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tablePSDUDocRequired.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'PSDUDocRequired\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePSDUDocRequired.MASTER_NBRColumn] = value;
				}
			}
			public string DOC_TYPE {
				get {
					try {
						return ((string)(this[this.tablePSDUDocRequired.DOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_TYPE\' in table \'PSDUDocRequired\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePSDUDocRequired.DOC_TYPEColumn] = value;
				}
			}
			public string DOC_DESC {
				get {
					try {
						return ((string)(this[this.tablePSDUDocRequired.DOC_DESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_DESC\' in table \'PSDUDocRequired\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePSDUDocRequired.DOC_DESCColumn] = value;
				}
			}
			public bool REQUIRED_FLAG {
				get {
					try {
						return ((bool)(this[this.tablePSDUDocRequired.REQUIRED_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REQUIRED_FLAG\' in table \'PSDUDocRequired\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePSDUDocRequired.REQUIRED_FLAGColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tablePSDUDocRequired.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tablePSDUDocRequired.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tablePSDUDocRequired.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tablePSDUDocRequired.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsDOC_TYPENull() {
				return this.IsNull(this.tablePSDUDocRequired.DOC_TYPEColumn);
			}
			public void SetDOC_TYPENull() {
				this[this.tablePSDUDocRequired.DOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDOC_DESCNull() {
				return this.IsNull(this.tablePSDUDocRequired.DOC_DESCColumn);
			}
			public void SetDOC_DESCNull() {
				this[this.tablePSDUDocRequired.DOC_DESCColumn] = Convert.DBNull;
			}
			public bool IsREQUIRED_FLAGNull() {
				return this.IsNull(this.tablePSDUDocRequired.REQUIRED_FLAGColumn);
			}
			public void SetREQUIRED_FLAGNull() {
				this[this.tablePSDUDocRequired.REQUIRED_FLAGColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class BrokerDataTable : TypedTableBase<BrokerRow> {
			private DataColumn columnBROKER_ID;
			private DataColumn columnCOMP_ID;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnACCT;
			private DataColumn columnT_ACCT;
			private DataColumn columnADR1;
			private DataColumn columnADR2;
			private DataColumn columnCITY;
			private DataColumn columnST_CODE;
			private DataColumn columnPOST_CODE;
			private DataColumn columnCNTY_CODE;
			private DataColumn columnF_PHONE;
			private DataColumn columnS_PHONE;
			private DataColumn columnFAX;
			private DataColumn columnPHONE_EXT;
			private DataColumn columnIRS_EIN_NBR;
			private DataColumn columnTRADE_NBR;
			private DataColumn columnBNK_ACCT;
			private DataColumn columnEMAIL;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnBRK_MODIF;
			private DataColumn columnTEMP_FLAG;
			private DataColumn columnVALID_UNTIL;
			private DataColumn columnCNTY_CODEText;
			public BrokerDataTable() {
				this.TableName = "Broker";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal BrokerDataTable(DataTable table) {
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
			protected BrokerDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn BROKER_IDColumn {
				get {
					return this.columnBROKER_ID;
				}
			}
			public DataColumn COMP_IDColumn {
				get {
					return this.columnCOMP_ID;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn CONT_NAMEColumn {
				get {
					return this.columnCONT_NAME;
				}
			}
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			public DataColumn T_ACCTColumn {
				get {
					return this.columnT_ACCT;
				}
			}
			public DataColumn ADR1Column {
				get {
					return this.columnADR1;
				}
			}
			public DataColumn ADR2Column {
				get {
					return this.columnADR2;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn ST_CODEColumn {
				get {
					return this.columnST_CODE;
				}
			}
			public DataColumn POST_CODEColumn {
				get {
					return this.columnPOST_CODE;
				}
			}
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn F_PHONEColumn {
				get {
					return this.columnF_PHONE;
				}
			}
			public DataColumn S_PHONEColumn {
				get {
					return this.columnS_PHONE;
				}
			}
			public DataColumn FAXColumn {
				get {
					return this.columnFAX;
				}
			}
			public DataColumn PHONE_EXTColumn {
				get {
					return this.columnPHONE_EXT;
				}
			}
			public DataColumn IRS_EIN_NBRColumn {
				get {
					return this.columnIRS_EIN_NBR;
				}
			}
			public DataColumn TRADE_NBRColumn {
				get {
					return this.columnTRADE_NBR;
				}
			}
			public DataColumn BNK_ACCTColumn {
				get {
					return this.columnBNK_ACCT;
				}
			}
			public DataColumn EMAILColumn {
				get {
					return this.columnEMAIL;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn BRK_MODIFColumn {
				get {
					return this.columnBRK_MODIF;
				}
			}
			public DataColumn TEMP_FLAGColumn {
				get {
					return this.columnTEMP_FLAG;
				}
			}
			public DataColumn VALID_UNTILColumn {
				get {
					return this.columnVALID_UNTIL;
				}
			}
			public DataColumn CNTY_CODETextColumn {
				get {
					return this.columnCNTY_CODEText;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public BrokerRow this[int index] {
				get {
					return ((BrokerRow)(this.Rows[index]));
				}
			}
			public void AddBrokerRow(BrokerRow row) {
				this.Rows.Add(row);
			}
			public BrokerRow FindByBROKER_ID(Guid BROKER_ID) {
				return ((BrokerRow)(this.Rows.Find(new object[] {
							BROKER_ID})));
			}
			public override DataTable Clone() {
				BrokerDataTable cln = ((BrokerDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new BrokerDataTable();
			}
			internal void InitVars() {
				this.columnBROKER_ID = base.Columns["BROKER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnACCT = base.Columns["ACCT"];
				this.columnT_ACCT = base.Columns["T_ACCT"];
				this.columnADR1 = base.Columns["ADR1"];
				this.columnADR2 = base.Columns["ADR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnST_CODE = base.Columns["ST_CODE"];
				this.columnPOST_CODE = base.Columns["POST_CODE"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnF_PHONE = base.Columns["F_PHONE"];
				this.columnS_PHONE = base.Columns["S_PHONE"];
				this.columnFAX = base.Columns["FAX"];
				this.columnPHONE_EXT = base.Columns["PHONE_EXT"];
				this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
				this.columnTRADE_NBR = base.Columns["TRADE_NBR"];
				this.columnBNK_ACCT = base.Columns["BNK_ACCT"];
				this.columnEMAIL = base.Columns["EMAIL"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnBRK_MODIF = base.Columns["BRK_MODIF"];
				this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
				this.columnVALID_UNTIL = base.Columns["VALID_UNTIL"];
				this.columnCNTY_CODEText = base.Columns["CNTY_CODEText"];
			}
			private void InitClass() {
				this.columnBROKER_ID = new DataColumn("BROKER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnBROKER_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnACCT = new DataColumn("ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT);
				this.columnT_ACCT = new DataColumn("T_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnT_ACCT);
				this.columnADR1 = new DataColumn("ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR1);
				this.columnADR2 = new DataColumn("ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR2);
				this.columnCITY = new DataColumn("CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCITY);
				this.columnST_CODE = new DataColumn("ST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnST_CODE);
				this.columnPOST_CODE = new DataColumn("POST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPOST_CODE);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.columnF_PHONE = new DataColumn("F_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnF_PHONE);
				this.columnS_PHONE = new DataColumn("S_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnS_PHONE);
				this.columnFAX = new DataColumn("FAX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFAX);
				this.columnPHONE_EXT = new DataColumn("PHONE_EXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPHONE_EXT);
				this.columnIRS_EIN_NBR = new DataColumn("IRS_EIN_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIRS_EIN_NBR);
				this.columnTRADE_NBR = new DataColumn("TRADE_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRADE_NBR);
				this.columnBNK_ACCT = new DataColumn("BNK_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBNK_ACCT);
				this.columnEMAIL = new DataColumn("EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEMAIL);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnBRK_MODIF = new DataColumn("BRK_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnBRK_MODIF);
				this.columnTEMP_FLAG = new DataColumn("TEMP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTEMP_FLAG);
				this.columnVALID_UNTIL = new DataColumn("VALID_UNTIL", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnVALID_UNTIL);
				this.columnCNTY_CODEText = new DataColumn("CNTY_CODEText", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODEText);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnBROKER_ID}, true));
				this.columnBROKER_ID.AllowDBNull = false;
				this.columnBROKER_ID.Unique = true;
			}
			public BrokerRow NewBrokerRow() {
				return ((BrokerRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new BrokerRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(BrokerRow);
			}
			public void RemoveBrokerRow(BrokerRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "BrokerDataTable");
			}
		}
		public partial class BrokerRow : DataRow {
			private BrokerDataTable tableBroker;
			internal BrokerRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableBroker = ((BrokerDataTable)(this.Table));
			}
			public Guid BROKER_ID {
				get {
					return ((Guid)(this[this.tableBroker.BROKER_IDColumn]));
				}
				set {
					this[this.tableBroker.BROKER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableBroker.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableBroker.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableBroker.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.CONT_NAMEColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableBroker.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.ACCTColumn] = value;
				}
			}
			public string T_ACCT {
				get {
					try {
						return ((string)(this[this.tableBroker.T_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'T_ACCT\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.T_ACCTColumn] = value;
				}
			}
			public string ADR1 {
				get {
					try {
						return ((string)(this[this.tableBroker.ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR1\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.ADR1Column] = value;
				}
			}
			public string ADR2 {
				get {
					try {
						return ((string)(this[this.tableBroker.ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR2\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.ADR2Column] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableBroker.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.CITYColumn] = value;
				}
			}
			public string ST_CODE {
				get {
					try {
						return ((string)(this[this.tableBroker.ST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODE\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.ST_CODEColumn] = value;
				}
			}
			public string POST_CODE {
				get {
					try {
						return ((string)(this[this.tableBroker.POST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'POST_CODE\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.POST_CODEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableBroker.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.CNTY_CODEColumn] = value;
				}
			}
			public string F_PHONE {
				get {
					try {
						return ((string)(this[this.tableBroker.F_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'F_PHONE\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.F_PHONEColumn] = value;
				}
			}
			public string S_PHONE {
				get {
					try {
						return ((string)(this[this.tableBroker.S_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'S_PHONE\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.S_PHONEColumn] = value;
				}
			}
			public string FAX {
				get {
					try {
						return ((string)(this[this.tableBroker.FAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FAX\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.FAXColumn] = value;
				}
			}
			public string PHONE_EXT {
				get {
					try {
						return ((string)(this[this.tableBroker.PHONE_EXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHONE_EXT\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.PHONE_EXTColumn] = value;
				}
			}
			public string IRS_EIN_NBR {
				get {
					try {
						return ((string)(this[this.tableBroker.IRS_EIN_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.IRS_EIN_NBRColumn] = value;
				}
			}
			public string TRADE_NBR {
				get {
					try {
						return ((string)(this[this.tableBroker.TRADE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRADE_NBR\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.TRADE_NBRColumn] = value;
				}
			}
			public string BNK_ACCT {
				get {
					try {
						return ((string)(this[this.tableBroker.BNK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BNK_ACCT\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.BNK_ACCTColumn] = value;
				}
			}
			public string EMAIL {
				get {
					try {
						return ((string)(this[this.tableBroker.EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EMAIL\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.EMAILColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableBroker.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableBroker.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableBroker.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.VISIBILITYColumn] = value;
				}
			}
			public DateTime BRK_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableBroker.BRK_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BRK_MODIF\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.BRK_MODIFColumn] = value;
				}
			}
			public bool TEMP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableBroker.TEMP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TEMP_FLAG\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.TEMP_FLAGColumn] = value;
				}
			}
			public DateTime VALID_UNTIL {
				get {
					try {
						return ((DateTime)(this[this.tableBroker.VALID_UNTILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VALID_UNTIL\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.VALID_UNTILColumn] = value;
				}
			}
			public string CNTY_CODEText {
				get {
					try {
						return ((string)(this[this.tableBroker.CNTY_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODEText\' in table \'Broker\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBroker.CNTY_CODETextColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableBroker.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableBroker.COMP_IDColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableBroker.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableBroker.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableBroker.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableBroker.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableBroker.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableBroker.ACCTColumn] = Convert.DBNull;
			}
			public bool IsT_ACCTNull() {
				return this.IsNull(this.tableBroker.T_ACCTColumn);
			}
			public void SetT_ACCTNull() {
				this[this.tableBroker.T_ACCTColumn] = Convert.DBNull;
			}
			public bool IsADR1Null() {
				return this.IsNull(this.tableBroker.ADR1Column);
			}
			public void SetADR1Null() {
				this[this.tableBroker.ADR1Column] = Convert.DBNull;
			}
			public bool IsADR2Null() {
				return this.IsNull(this.tableBroker.ADR2Column);
			}
			public void SetADR2Null() {
				this[this.tableBroker.ADR2Column] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableBroker.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableBroker.CITYColumn] = Convert.DBNull;
			}
			public bool IsST_CODENull() {
				return this.IsNull(this.tableBroker.ST_CODEColumn);
			}
			public void SetST_CODENull() {
				this[this.tableBroker.ST_CODEColumn] = Convert.DBNull;
			}
			public bool IsPOST_CODENull() {
				return this.IsNull(this.tableBroker.POST_CODEColumn);
			}
			public void SetPOST_CODENull() {
				this[this.tableBroker.POST_CODEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableBroker.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableBroker.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsF_PHONENull() {
				return this.IsNull(this.tableBroker.F_PHONEColumn);
			}
			public void SetF_PHONENull() {
				this[this.tableBroker.F_PHONEColumn] = Convert.DBNull;
			}
			public bool IsS_PHONENull() {
				return this.IsNull(this.tableBroker.S_PHONEColumn);
			}
			public void SetS_PHONENull() {
				this[this.tableBroker.S_PHONEColumn] = Convert.DBNull;
			}
			public bool IsFAXNull() {
				return this.IsNull(this.tableBroker.FAXColumn);
			}
			public void SetFAXNull() {
				this[this.tableBroker.FAXColumn] = Convert.DBNull;
			}
			public bool IsPHONE_EXTNull() {
				return this.IsNull(this.tableBroker.PHONE_EXTColumn);
			}
			public void SetPHONE_EXTNull() {
				this[this.tableBroker.PHONE_EXTColumn] = Convert.DBNull;
			}
			public bool IsIRS_EIN_NBRNull() {
				return this.IsNull(this.tableBroker.IRS_EIN_NBRColumn);
			}
			public void SetIRS_EIN_NBRNull() {
				this[this.tableBroker.IRS_EIN_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRADE_NBRNull() {
				return this.IsNull(this.tableBroker.TRADE_NBRColumn);
			}
			public void SetTRADE_NBRNull() {
				this[this.tableBroker.TRADE_NBRColumn] = Convert.DBNull;
			}
			public bool IsBNK_ACCTNull() {
				return this.IsNull(this.tableBroker.BNK_ACCTColumn);
			}
			public void SetBNK_ACCTNull() {
				this[this.tableBroker.BNK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsEMAILNull() {
				return this.IsNull(this.tableBroker.EMAILColumn);
			}
			public void SetEMAILNull() {
				this[this.tableBroker.EMAILColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableBroker.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableBroker.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableBroker.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableBroker.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableBroker.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableBroker.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsBRK_MODIFNull() {
				return this.IsNull(this.tableBroker.BRK_MODIFColumn);
			}
			public void SetBRK_MODIFNull() {
				this[this.tableBroker.BRK_MODIFColumn] = Convert.DBNull;
			}
			public bool IsTEMP_FLAGNull() {
				return this.IsNull(this.tableBroker.TEMP_FLAGColumn);
			}
			public void SetTEMP_FLAGNull() {
				this[this.tableBroker.TEMP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsVALID_UNTILNull() {
				return this.IsNull(this.tableBroker.VALID_UNTILColumn);
			}
			public void SetVALID_UNTILNull() {
				this[this.tableBroker.VALID_UNTILColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODETextNull() {
				return this.IsNull(this.tableBroker.CNTY_CODETextColumn);
			}
			public void SetCNTY_CODETextNull() {
				this[this.tableBroker.CNTY_CODETextColumn] = Convert.DBNull;
			}
			public Guid GUID {
				get {
					return this.BROKER_ID;
				}
				set {
					this.BROKER_ID = value;
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ImporterDataTable : TypedTableBase<ImporterRow> {
			private DataColumn columnIMPORTER_ID;
			private DataColumn columnCOMP_ID;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnACCT;
			private DataColumn columnT_ACCT;
			private DataColumn columnADR1;
			private DataColumn columnADR2;
			private DataColumn columnCITY;
			private DataColumn columnST_CODE;
			private DataColumn columnPOST_CODE;
			private DataColumn columnCNTY_CODE;
			private DataColumn columnF_PHONE;
			private DataColumn columnS_PHONE;
			private DataColumn columnFAX;
			private DataColumn columnPHONE_EXT;
			private DataColumn columnIRS_EIN_NBR;
			private DataColumn columnTRADE_NBR;
			private DataColumn columnBNK_ACCT;
			private DataColumn columnEMAIL;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnIMP_MODIF;
			private DataColumn columnTEMP_FLAG;
			private DataColumn columnVALID_UNTIL;
			private DataColumn columnCNTY_CODEText;
			public ImporterDataTable() {
				this.TableName = "Importer";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ImporterDataTable(DataTable table) {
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
			protected ImporterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn IMPORTER_IDColumn {
				get {
					return this.columnIMPORTER_ID;
				}
			}
			public DataColumn COMP_IDColumn {
				get {
					return this.columnCOMP_ID;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn CONT_NAMEColumn {
				get {
					return this.columnCONT_NAME;
				}
			}
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			public DataColumn T_ACCTColumn {
				get {
					return this.columnT_ACCT;
				}
			}
			public DataColumn ADR1Column {
				get {
					return this.columnADR1;
				}
			}
			public DataColumn ADR2Column {
				get {
					return this.columnADR2;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn ST_CODEColumn {
				get {
					return this.columnST_CODE;
				}
			}
			public DataColumn POST_CODEColumn {
				get {
					return this.columnPOST_CODE;
				}
			}
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn F_PHONEColumn {
				get {
					return this.columnF_PHONE;
				}
			}
			public DataColumn S_PHONEColumn {
				get {
					return this.columnS_PHONE;
				}
			}
			public DataColumn FAXColumn {
				get {
					return this.columnFAX;
				}
			}
			public DataColumn PHONE_EXTColumn {
				get {
					return this.columnPHONE_EXT;
				}
			}
			public DataColumn IRS_EIN_NBRColumn {
				get {
					return this.columnIRS_EIN_NBR;
				}
			}
			public DataColumn TRADE_NBRColumn {
				get {
					return this.columnTRADE_NBR;
				}
			}
			public DataColumn BNK_ACCTColumn {
				get {
					return this.columnBNK_ACCT;
				}
			}
			public DataColumn EMAILColumn {
				get {
					return this.columnEMAIL;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn IMP_MODIFColumn {
				get {
					return this.columnIMP_MODIF;
				}
			}
			public DataColumn TEMP_FLAGColumn {
				get {
					return this.columnTEMP_FLAG;
				}
			}
			public DataColumn VALID_UNTILColumn {
				get {
					return this.columnVALID_UNTIL;
				}
			}
			public DataColumn CNTY_CODETextColumn {
				get {
					return this.columnCNTY_CODEText;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ImporterRow this[int index] {
				get {
					return ((ImporterRow)(this.Rows[index]));
				}
			}
			public void AddImporterRow(ImporterRow row) {
				this.Rows.Add(row);
			}
			public ImporterRow FindByIMPORTER_ID(Guid IMPORTER_ID) {
				return ((ImporterRow)(this.Rows.Find(new object[] {
							IMPORTER_ID})));
			}
			public override DataTable Clone() {
				ImporterDataTable cln = ((ImporterDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ImporterDataTable();
			}
			internal void InitVars() {
				this.columnIMPORTER_ID = base.Columns["IMPORTER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnACCT = base.Columns["ACCT"];
				this.columnT_ACCT = base.Columns["T_ACCT"];
				this.columnADR1 = base.Columns["ADR1"];
				this.columnADR2 = base.Columns["ADR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnST_CODE = base.Columns["ST_CODE"];
				this.columnPOST_CODE = base.Columns["POST_CODE"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnF_PHONE = base.Columns["F_PHONE"];
				this.columnS_PHONE = base.Columns["S_PHONE"];
				this.columnFAX = base.Columns["FAX"];
				this.columnPHONE_EXT = base.Columns["PHONE_EXT"];
				this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
				this.columnTRADE_NBR = base.Columns["TRADE_NBR"];
				this.columnBNK_ACCT = base.Columns["BNK_ACCT"];
				this.columnEMAIL = base.Columns["EMAIL"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnIMP_MODIF = base.Columns["IMP_MODIF"];
				this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
				this.columnVALID_UNTIL = base.Columns["VALID_UNTIL"];
				this.columnCNTY_CODEText = base.Columns["CNTY_CODEText"];
			}
			private void InitClass() {
				this.columnIMPORTER_ID = new DataColumn("IMPORTER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIMPORTER_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnACCT = new DataColumn("ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT);
				this.columnT_ACCT = new DataColumn("T_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnT_ACCT);
				this.columnADR1 = new DataColumn("ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR1);
				this.columnADR2 = new DataColumn("ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR2);
				this.columnCITY = new DataColumn("CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCITY);
				this.columnST_CODE = new DataColumn("ST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnST_CODE);
				this.columnPOST_CODE = new DataColumn("POST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPOST_CODE);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.columnF_PHONE = new DataColumn("F_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnF_PHONE);
				this.columnS_PHONE = new DataColumn("S_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnS_PHONE);
				this.columnFAX = new DataColumn("FAX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFAX);
				this.columnPHONE_EXT = new DataColumn("PHONE_EXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPHONE_EXT);
				this.columnIRS_EIN_NBR = new DataColumn("IRS_EIN_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIRS_EIN_NBR);
				this.columnTRADE_NBR = new DataColumn("TRADE_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRADE_NBR);
				this.columnBNK_ACCT = new DataColumn("BNK_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBNK_ACCT);
				this.columnEMAIL = new DataColumn("EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEMAIL);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnIMP_MODIF = new DataColumn("IMP_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnIMP_MODIF);
				this.columnTEMP_FLAG = new DataColumn("TEMP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTEMP_FLAG);
				this.columnVALID_UNTIL = new DataColumn("VALID_UNTIL", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnVALID_UNTIL);
				this.columnCNTY_CODEText = new DataColumn("CNTY_CODEText", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODEText);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnIMPORTER_ID}, true));
				this.columnIMPORTER_ID.AllowDBNull = false;
				this.columnIMPORTER_ID.Unique = true;
			}
			public ImporterRow NewImporterRow() {
				return ((ImporterRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ImporterRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ImporterRow);
			}
			public void RemoveImporterRow(ImporterRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "ImporterDataTable");
			}
		}
		public partial class ImporterRow : DataRow {
			private ImporterDataTable tableImporter;
			internal ImporterRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableImporter = ((ImporterDataTable)(this.Table));
			}
			public Guid IMPORTER_ID {
				get {
					return ((Guid)(this[this.tableImporter.IMPORTER_IDColumn]));
				}
				set {
					this[this.tableImporter.IMPORTER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableImporter.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableImporter.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableImporter.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.CONT_NAMEColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableImporter.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.ACCTColumn] = value;
				}
			}
			public string T_ACCT {
				get {
					try {
						return ((string)(this[this.tableImporter.T_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'T_ACCT\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.T_ACCTColumn] = value;
				}
			}
			public string ADR1 {
				get {
					try {
						return ((string)(this[this.tableImporter.ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR1\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.ADR1Column] = value;
				}
			}
			public string ADR2 {
				get {
					try {
						return ((string)(this[this.tableImporter.ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR2\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.ADR2Column] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableImporter.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.CITYColumn] = value;
				}
			}
			public string ST_CODE {
				get {
					try {
						return ((string)(this[this.tableImporter.ST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODE\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.ST_CODEColumn] = value;
				}
			}
			public string POST_CODE {
				get {
					try {
						return ((string)(this[this.tableImporter.POST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'POST_CODE\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.POST_CODEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableImporter.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.CNTY_CODEColumn] = value;
				}
			}
			public string F_PHONE {
				get {
					try {
						return ((string)(this[this.tableImporter.F_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'F_PHONE\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.F_PHONEColumn] = value;
				}
			}
			public string S_PHONE {
				get {
					try {
						return ((string)(this[this.tableImporter.S_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'S_PHONE\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.S_PHONEColumn] = value;
				}
			}
			public string FAX {
				get {
					try {
						return ((string)(this[this.tableImporter.FAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FAX\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.FAXColumn] = value;
				}
			}
			public string PHONE_EXT {
				get {
					try {
						return ((string)(this[this.tableImporter.PHONE_EXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHONE_EXT\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.PHONE_EXTColumn] = value;
				}
			}
			public string IRS_EIN_NBR {
				get {
					try {
						return ((string)(this[this.tableImporter.IRS_EIN_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.IRS_EIN_NBRColumn] = value;
				}
			}
			public string TRADE_NBR {
				get {
					try {
						return ((string)(this[this.tableImporter.TRADE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRADE_NBR\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.TRADE_NBRColumn] = value;
				}
			}
			public string BNK_ACCT {
				get {
					try {
						return ((string)(this[this.tableImporter.BNK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BNK_ACCT\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.BNK_ACCTColumn] = value;
				}
			}
			public string EMAIL {
				get {
					try {
						return ((string)(this[this.tableImporter.EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EMAIL\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.EMAILColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableImporter.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableImporter.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableImporter.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.VISIBILITYColumn] = value;
				}
			}
			public DateTime IMP_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableImporter.IMP_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMP_MODIF\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.IMP_MODIFColumn] = value;
				}
			}
			public bool TEMP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableImporter.TEMP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TEMP_FLAG\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.TEMP_FLAGColumn] = value;
				}
			}
			public DateTime VALID_UNTIL {
				get {
					try {
						return ((DateTime)(this[this.tableImporter.VALID_UNTILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VALID_UNTIL\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.VALID_UNTILColumn] = value;
				}
			}
			public string CNTY_CODEText {
				get {
					try {
						return ((string)(this[this.tableImporter.CNTY_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODEText\' in table \'Importer\' is DBNull.", e);
					}
				}
				set {
					this[this.tableImporter.CNTY_CODETextColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableImporter.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableImporter.COMP_IDColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableImporter.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableImporter.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableImporter.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableImporter.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableImporter.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableImporter.ACCTColumn] = Convert.DBNull;
			}
			public bool IsT_ACCTNull() {
				return this.IsNull(this.tableImporter.T_ACCTColumn);
			}
			public void SetT_ACCTNull() {
				this[this.tableImporter.T_ACCTColumn] = Convert.DBNull;
			}
			public bool IsADR1Null() {
				return this.IsNull(this.tableImporter.ADR1Column);
			}
			public void SetADR1Null() {
				this[this.tableImporter.ADR1Column] = Convert.DBNull;
			}
			public bool IsADR2Null() {
				return this.IsNull(this.tableImporter.ADR2Column);
			}
			public void SetADR2Null() {
				this[this.tableImporter.ADR2Column] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableImporter.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableImporter.CITYColumn] = Convert.DBNull;
			}
			public bool IsST_CODENull() {
				return this.IsNull(this.tableImporter.ST_CODEColumn);
			}
			public void SetST_CODENull() {
				this[this.tableImporter.ST_CODEColumn] = Convert.DBNull;
			}
			public bool IsPOST_CODENull() {
				return this.IsNull(this.tableImporter.POST_CODEColumn);
			}
			public void SetPOST_CODENull() {
				this[this.tableImporter.POST_CODEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableImporter.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableImporter.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsF_PHONENull() {
				return this.IsNull(this.tableImporter.F_PHONEColumn);
			}
			public void SetF_PHONENull() {
				this[this.tableImporter.F_PHONEColumn] = Convert.DBNull;
			}
			public bool IsS_PHONENull() {
				return this.IsNull(this.tableImporter.S_PHONEColumn);
			}
			public void SetS_PHONENull() {
				this[this.tableImporter.S_PHONEColumn] = Convert.DBNull;
			}
			public bool IsFAXNull() {
				return this.IsNull(this.tableImporter.FAXColumn);
			}
			public void SetFAXNull() {
				this[this.tableImporter.FAXColumn] = Convert.DBNull;
			}
			public bool IsPHONE_EXTNull() {
				return this.IsNull(this.tableImporter.PHONE_EXTColumn);
			}
			public void SetPHONE_EXTNull() {
				this[this.tableImporter.PHONE_EXTColumn] = Convert.DBNull;
			}
			public bool IsIRS_EIN_NBRNull() {
				return this.IsNull(this.tableImporter.IRS_EIN_NBRColumn);
			}
			public void SetIRS_EIN_NBRNull() {
				this[this.tableImporter.IRS_EIN_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRADE_NBRNull() {
				return this.IsNull(this.tableImporter.TRADE_NBRColumn);
			}
			public void SetTRADE_NBRNull() {
				this[this.tableImporter.TRADE_NBRColumn] = Convert.DBNull;
			}
			public bool IsBNK_ACCTNull() {
				return this.IsNull(this.tableImporter.BNK_ACCTColumn);
			}
			public void SetBNK_ACCTNull() {
				this[this.tableImporter.BNK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsEMAILNull() {
				return this.IsNull(this.tableImporter.EMAILColumn);
			}
			public void SetEMAILNull() {
				this[this.tableImporter.EMAILColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableImporter.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableImporter.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableImporter.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableImporter.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableImporter.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableImporter.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsIMP_MODIFNull() {
				return this.IsNull(this.tableImporter.IMP_MODIFColumn);
			}
			public void SetIMP_MODIFNull() {
				this[this.tableImporter.IMP_MODIFColumn] = Convert.DBNull;
			}
			public bool IsTEMP_FLAGNull() {
				return this.IsNull(this.tableImporter.TEMP_FLAGColumn);
			}
			public void SetTEMP_FLAGNull() {
				this[this.tableImporter.TEMP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsVALID_UNTILNull() {
				return this.IsNull(this.tableImporter.VALID_UNTILColumn);
			}
			public void SetVALID_UNTILNull() {
				this[this.tableImporter.VALID_UNTILColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODETextNull() {
				return this.IsNull(this.tableImporter.CNTY_CODETextColumn);
			}
			public void SetCNTY_CODETextNull() {
				this[this.tableImporter.CNTY_CODETextColumn] = Convert.DBNull;
			}
			public Guid GUID {
				get {
					return this.IMPORTER_ID;
				}
				set {
					this.IMPORTER_ID = value;
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IPDRecipientDataTable : TypedTableBase<IPDRecipientRow> {
			private DataColumn columnRECIPIENT_ID;
			private DataColumn columnCOMP_ID;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnACCT;
			private DataColumn columnT_ACCT;
			private DataColumn columnADR1;
			private DataColumn columnADR2;
			private DataColumn columnCITY;
			private DataColumn columnST_CODE;
			private DataColumn columnPOST_CODE;
			private DataColumn columnCNTY_CODE;
			private DataColumn columnF_PHONE;
			private DataColumn columnS_PHONE;
			private DataColumn columnFAX;
			private DataColumn columnPHONE_EXT;
			private DataColumn columnIRS_EIN_NBR;
			private DataColumn columnTRADE_NBR;
			private DataColumn columnBNK_ACCT;
			private DataColumn columnEMAIL;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnRECIP_MODIF;
			private DataColumn columnTEMP_FLAG;
			private DataColumn columnVALID_UNTIL;
			private DataColumn columnCNTY_CODEText;
			private DataColumn columnADR3;
			private DataColumn columnCLEAR_LOC;
			private DataColumn columnRESI_FLAG;
			public IPDRecipientDataTable() {
				this.TableName = "IPDRecipient";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IPDRecipientDataTable(DataTable table) {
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
			protected IPDRecipientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn RECIPIENT_IDColumn {
				get {
					return this.columnRECIPIENT_ID;
				}
			}
			public DataColumn COMP_IDColumn {
				get {
					return this.columnCOMP_ID;
				}
			}
			public DataColumn COMP_NAMEColumn {
				get {
					return this.columnCOMP_NAME;
				}
			}
			public DataColumn CONT_NAMEColumn {
				get {
					return this.columnCONT_NAME;
				}
			}
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			public DataColumn T_ACCTColumn {
				get {
					return this.columnT_ACCT;
				}
			}
			public DataColumn ADR1Column {
				get {
					return this.columnADR1;
				}
			}
			public DataColumn ADR2Column {
				get {
					return this.columnADR2;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn ST_CODEColumn {
				get {
					return this.columnST_CODE;
				}
			}
			public DataColumn POST_CODEColumn {
				get {
					return this.columnPOST_CODE;
				}
			}
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn F_PHONEColumn {
				get {
					return this.columnF_PHONE;
				}
			}
			public DataColumn S_PHONEColumn {
				get {
					return this.columnS_PHONE;
				}
			}
			public DataColumn FAXColumn {
				get {
					return this.columnFAX;
				}
			}
			public DataColumn PHONE_EXTColumn {
				get {
					return this.columnPHONE_EXT;
				}
			}
			public DataColumn IRS_EIN_NBRColumn {
				get {
					return this.columnIRS_EIN_NBR;
				}
			}
			public DataColumn TRADE_NBRColumn {
				get {
					return this.columnTRADE_NBR;
				}
			}
			public DataColumn BNK_ACCTColumn {
				get {
					return this.columnBNK_ACCT;
				}
			}
			public DataColumn EMAILColumn {
				get {
					return this.columnEMAIL;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn RECIP_MODIFColumn {
				get {
					return this.columnRECIP_MODIF;
				}
			}
			public DataColumn TEMP_FLAGColumn {
				get {
					return this.columnTEMP_FLAG;
				}
			}
			public DataColumn VALID_UNTILColumn {
				get {
					return this.columnVALID_UNTIL;
				}
			}
			public DataColumn CNTY_CODETextColumn {
				get {
					return this.columnCNTY_CODEText;
				}
			}
			public DataColumn ADR3Column {
				get {
					return this.columnADR3;
				}
			}
			public DataColumn CLEAR_LOCColumn {
				get {
					return this.columnCLEAR_LOC;
				}
			}
			public DataColumn RESI_FLAGColumn {
				get {
					return this.columnRESI_FLAG;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IPDRecipientRow this[int index] {
				get {
					return ((IPDRecipientRow)(this.Rows[index]));
				}
			}
			public void AddIPDRecipientRow(IPDRecipientRow row) {
				this.Rows.Add(row);
			}
			public IPDRecipientRow FindByRECIPIENT_ID(Guid RECIPIENT_ID) {
				return ((IPDRecipientRow)(this.Rows.Find(new object[] {
							RECIPIENT_ID})));
			}
			public override DataTable Clone() {
				IPDRecipientDataTable cln = ((IPDRecipientDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IPDRecipientDataTable();
			}
			internal void InitVars() {
				this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnACCT = base.Columns["ACCT"];
				this.columnT_ACCT = base.Columns["T_ACCT"];
				this.columnADR1 = base.Columns["ADR1"];
				this.columnADR2 = base.Columns["ADR2"];
				this.columnCITY = base.Columns["CITY"];
				this.columnST_CODE = base.Columns["ST_CODE"];
				this.columnPOST_CODE = base.Columns["POST_CODE"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnF_PHONE = base.Columns["F_PHONE"];
				this.columnS_PHONE = base.Columns["S_PHONE"];
				this.columnFAX = base.Columns["FAX"];
				this.columnPHONE_EXT = base.Columns["PHONE_EXT"];
				this.columnIRS_EIN_NBR = base.Columns["IRS_EIN_NBR"];
				this.columnTRADE_NBR = base.Columns["TRADE_NBR"];
				this.columnBNK_ACCT = base.Columns["BNK_ACCT"];
				this.columnEMAIL = base.Columns["EMAIL"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnRECIP_MODIF = base.Columns["RECIP_MODIF"];
				this.columnTEMP_FLAG = base.Columns["TEMP_FLAG"];
				this.columnVALID_UNTIL = base.Columns["VALID_UNTIL"];
				this.columnCNTY_CODEText = base.Columns["CNTY_CODEText"];
				this.columnADR3 = base.Columns["ADR3"];
				this.columnCLEAR_LOC = base.Columns["CLEAR_LOC"];
				this.columnRESI_FLAG = base.Columns["RESI_FLAG"];
			}
			private void InitClass() {
				this.columnRECIPIENT_ID = new DataColumn("RECIPIENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENT_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnACCT = new DataColumn("ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT);
				this.columnT_ACCT = new DataColumn("T_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnT_ACCT);
				this.columnADR1 = new DataColumn("ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR1);
				this.columnADR2 = new DataColumn("ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR2);
				this.columnCITY = new DataColumn("CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCITY);
				this.columnST_CODE = new DataColumn("ST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnST_CODE);
				this.columnPOST_CODE = new DataColumn("POST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPOST_CODE);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.columnF_PHONE = new DataColumn("F_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnF_PHONE);
				this.columnS_PHONE = new DataColumn("S_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnS_PHONE);
				this.columnFAX = new DataColumn("FAX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFAX);
				this.columnPHONE_EXT = new DataColumn("PHONE_EXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPHONE_EXT);
				this.columnIRS_EIN_NBR = new DataColumn("IRS_EIN_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIRS_EIN_NBR);
				this.columnTRADE_NBR = new DataColumn("TRADE_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRADE_NBR);
				this.columnBNK_ACCT = new DataColumn("BNK_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBNK_ACCT);
				this.columnEMAIL = new DataColumn("EMAIL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEMAIL);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnRECIP_MODIF = new DataColumn("RECIP_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnRECIP_MODIF);
				this.columnTEMP_FLAG = new DataColumn("TEMP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnTEMP_FLAG);
				this.columnVALID_UNTIL = new DataColumn("VALID_UNTIL", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnVALID_UNTIL);
				this.columnCNTY_CODEText = new DataColumn("CNTY_CODEText", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODEText);
				this.columnADR3 = new DataColumn("ADR3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnADR3);
				this.columnCLEAR_LOC = new DataColumn("CLEAR_LOC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCLEAR_LOC);
				this.columnRESI_FLAG = new DataColumn("RESI_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnRESI_FLAG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnRECIPIENT_ID}, true));
				this.columnRECIPIENT_ID.AllowDBNull = false;
				this.columnRECIPIENT_ID.Unique = true;
			}
			public IPDRecipientRow NewIPDRecipientRow() {
				return ((IPDRecipientRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IPDRecipientRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IPDRecipientRow);
			}
			public void RemoveIPDRecipientRow(IPDRecipientRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "IPDRecipientDataTable");
			}
		}
		public partial class IPDRecipientRow : DataRow {
			private IPDRecipientDataTable tableIPDRecipient;
			internal IPDRecipientRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIPDRecipient = ((IPDRecipientDataTable)(this.Table));
			}
			public Guid RECIPIENT_ID {
				get {
					return ((Guid)(this[this.tableIPDRecipient.RECIPIENT_IDColumn]));
				}
				set {
					this[this.tableIPDRecipient.RECIPIENT_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.CONT_NAMEColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.ACCTColumn] = value;
				}
			}
			public string T_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.T_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'T_ACCT\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.T_ACCTColumn] = value;
				}
			}
			public string ADR1 {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR1\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.ADR1Column] = value;
				}
			}
			public string ADR2 {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR2\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.ADR2Column] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.CITYColumn] = value;
				}
			}
			public string ST_CODE {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.ST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ST_CODE\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.ST_CODEColumn] = value;
				}
			}
			public string POST_CODE {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.POST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'POST_CODE\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.POST_CODEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.CNTY_CODEColumn] = value;
				}
			}
			public string F_PHONE {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.F_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'F_PHONE\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.F_PHONEColumn] = value;
				}
			}
			public string S_PHONE {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.S_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'S_PHONE\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.S_PHONEColumn] = value;
				}
			}
			public string FAX {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.FAXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FAX\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.FAXColumn] = value;
				}
			}
			public string PHONE_EXT {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.PHONE_EXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PHONE_EXT\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.PHONE_EXTColumn] = value;
				}
			}
			public string IRS_EIN_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.IRS_EIN_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IRS_EIN_NBR\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.IRS_EIN_NBRColumn] = value;
				}
			}
			public string TRADE_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.TRADE_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRADE_NBR\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.TRADE_NBRColumn] = value;
				}
			}
			public string BNK_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.BNK_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BNK_ACCT\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.BNK_ACCTColumn] = value;
				}
			}
			public string EMAIL {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.EMAILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EMAIL\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.EMAILColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableIPDRecipient.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.VISIBILITYColumn] = value;
				}
			}
			public DateTime RECIP_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableIPDRecipient.RECIP_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIP_MODIF\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.RECIP_MODIFColumn] = value;
				}
			}
			public bool TEMP_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDRecipient.TEMP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TEMP_FLAG\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.TEMP_FLAGColumn] = value;
				}
			}
			public DateTime VALID_UNTIL {
				get {
					try {
						return ((DateTime)(this[this.tableIPDRecipient.VALID_UNTILColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VALID_UNTIL\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.VALID_UNTILColumn] = value;
				}
			}
			public string CNTY_CODEText {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.CNTY_CODETextColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODEText\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.CNTY_CODETextColumn] = value;
				}
			}
			public string ADR3 {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.ADR3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ADR3\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.ADR3Column] = value;
				}
			}
			public string CLEAR_LOC {
				get {
					try {
						return ((string)(this[this.tableIPDRecipient.CLEAR_LOCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CLEAR_LOC\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.CLEAR_LOCColumn] = value;
				}
			}
			public bool RESI_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDRecipient.RESI_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RESI_FLAG\' in table \'IPDRecipient\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDRecipient.RESI_FLAGColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableIPDRecipient.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableIPDRecipient.COMP_IDColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableIPDRecipient.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableIPDRecipient.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableIPDRecipient.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableIPDRecipient.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableIPDRecipient.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableIPDRecipient.ACCTColumn] = Convert.DBNull;
			}
			public bool IsT_ACCTNull() {
				return this.IsNull(this.tableIPDRecipient.T_ACCTColumn);
			}
			public void SetT_ACCTNull() {
				this[this.tableIPDRecipient.T_ACCTColumn] = Convert.DBNull;
			}
			public bool IsADR1Null() {
				return this.IsNull(this.tableIPDRecipient.ADR1Column);
			}
			public void SetADR1Null() {
				this[this.tableIPDRecipient.ADR1Column] = Convert.DBNull;
			}
			public bool IsADR2Null() {
				return this.IsNull(this.tableIPDRecipient.ADR2Column);
			}
			public void SetADR2Null() {
				this[this.tableIPDRecipient.ADR2Column] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableIPDRecipient.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableIPDRecipient.CITYColumn] = Convert.DBNull;
			}
			public bool IsST_CODENull() {
				return this.IsNull(this.tableIPDRecipient.ST_CODEColumn);
			}
			public void SetST_CODENull() {
				this[this.tableIPDRecipient.ST_CODEColumn] = Convert.DBNull;
			}
			public bool IsPOST_CODENull() {
				return this.IsNull(this.tableIPDRecipient.POST_CODEColumn);
			}
			public void SetPOST_CODENull() {
				this[this.tableIPDRecipient.POST_CODEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableIPDRecipient.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableIPDRecipient.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsF_PHONENull() {
				return this.IsNull(this.tableIPDRecipient.F_PHONEColumn);
			}
			public void SetF_PHONENull() {
				this[this.tableIPDRecipient.F_PHONEColumn] = Convert.DBNull;
			}
			public bool IsS_PHONENull() {
				return this.IsNull(this.tableIPDRecipient.S_PHONEColumn);
			}
			public void SetS_PHONENull() {
				this[this.tableIPDRecipient.S_PHONEColumn] = Convert.DBNull;
			}
			public bool IsFAXNull() {
				return this.IsNull(this.tableIPDRecipient.FAXColumn);
			}
			public void SetFAXNull() {
				this[this.tableIPDRecipient.FAXColumn] = Convert.DBNull;
			}
			public bool IsPHONE_EXTNull() {
				return this.IsNull(this.tableIPDRecipient.PHONE_EXTColumn);
			}
			public void SetPHONE_EXTNull() {
				this[this.tableIPDRecipient.PHONE_EXTColumn] = Convert.DBNull;
			}
			public bool IsIRS_EIN_NBRNull() {
				return this.IsNull(this.tableIPDRecipient.IRS_EIN_NBRColumn);
			}
			public void SetIRS_EIN_NBRNull() {
				this[this.tableIPDRecipient.IRS_EIN_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRADE_NBRNull() {
				return this.IsNull(this.tableIPDRecipient.TRADE_NBRColumn);
			}
			public void SetTRADE_NBRNull() {
				this[this.tableIPDRecipient.TRADE_NBRColumn] = Convert.DBNull;
			}
			public bool IsBNK_ACCTNull() {
				return this.IsNull(this.tableIPDRecipient.BNK_ACCTColumn);
			}
			public void SetBNK_ACCTNull() {
				this[this.tableIPDRecipient.BNK_ACCTColumn] = Convert.DBNull;
			}
			public bool IsEMAILNull() {
				return this.IsNull(this.tableIPDRecipient.EMAILColumn);
			}
			public void SetEMAILNull() {
				this[this.tableIPDRecipient.EMAILColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableIPDRecipient.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableIPDRecipient.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableIPDRecipient.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableIPDRecipient.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableIPDRecipient.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableIPDRecipient.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsRECIP_MODIFNull() {
				return this.IsNull(this.tableIPDRecipient.RECIP_MODIFColumn);
			}
			public void SetRECIP_MODIFNull() {
				this[this.tableIPDRecipient.RECIP_MODIFColumn] = Convert.DBNull;
			}
			public bool IsTEMP_FLAGNull() {
				return this.IsNull(this.tableIPDRecipient.TEMP_FLAGColumn);
			}
			public void SetTEMP_FLAGNull() {
				this[this.tableIPDRecipient.TEMP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsVALID_UNTILNull() {
				return this.IsNull(this.tableIPDRecipient.VALID_UNTILColumn);
			}
			public void SetVALID_UNTILNull() {
				this[this.tableIPDRecipient.VALID_UNTILColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODETextNull() {
				return this.IsNull(this.tableIPDRecipient.CNTY_CODETextColumn);
			}
			public void SetCNTY_CODETextNull() {
				this[this.tableIPDRecipient.CNTY_CODETextColumn] = Convert.DBNull;
			}
			public bool IsADR3Null() {
				return this.IsNull(this.tableIPDRecipient.ADR3Column);
			}
			public void SetADR3Null() {
				this[this.tableIPDRecipient.ADR3Column] = Convert.DBNull;
			}
			public bool IsCLEAR_LOCNull() {
				return this.IsNull(this.tableIPDRecipient.CLEAR_LOCColumn);
			}
			public void SetCLEAR_LOCNull() {
				this[this.tableIPDRecipient.CLEAR_LOCColumn] = Convert.DBNull;
			}
			public bool IsRESI_FLAGNull() {
				return this.IsNull(this.tableIPDRecipient.RESI_FLAGColumn);
			}
			public void SetRESI_FLAGNull() {
				this[this.tableIPDRecipient.RESI_FLAGColumn] = Convert.DBNull;
			}
			public Guid GUID {
				get {
					return this.RECIPIENT_ID;
				}
				set {
					this.RECIPIENT_ID = value;
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IPDMasterDataTable : TypedTableBase<IPDMasterRow> {
			private DataColumn columnMAWB_ID;
			private DataColumn columnMAWB_NBR;
			private DataColumn columnSENDER_ID;
			private DataColumn columnIOR_ID;
			private DataColumn columnALT_RETURN_ID;
			private DataColumn columnCARRIAGE;
			private DataColumn columnCUST_VAL;
			private DataColumn columnCUR;
			private DataColumn columnSHIP_DATE;
			private DataColumn columnSHIP_REF;
			private DataColumn columnDEPT_NOTE;
			private DataColumn columnDESCRIP;
			private DataColumn columnDESCRIP1;
			private DataColumn columnDESCRIP2;
			private DataColumn columnDESCRIP3;
			private DataColumn columnDESCRIP4;
			private DataColumn columnTRANS_PAY;
			private DataColumn columnTRANS_ACCT;
			private DataColumn columnDT_PAY;
			private DataColumn columnDT_ACCT;
			private DataColumn columnREAL_SERV_ID;
			private DataColumn columnBOOKING_NBR;
			private DataColumn columnCCI_FLAG;
			private DataColumn columnTOT_PACKS;
			private DataColumn columnTOT_WEIGHT;
			private DataColumn columnWEIGHT_TYP;
			private DataColumn columnHEIGHT;
			private DataColumn columnWIDTH;
			private DataColumn columnLENGTH;
			private DataColumn columnDIM_WEIGHT;
			private DataColumn columnURSA_PREF;
			private DataColumn columnURSA_SUFF;
			private DataColumn columnSPOC_FLAG;
			private DataColumn columnFORM_ID;
			private DataColumn columnPACKAGING;
			private DataColumn columnDT_CRED;
			private DataColumn columnPICK;
			private DataColumn columnSHIP_STAT;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnDG_TYPE;
			private DataColumn columnLOC_NAME;
			private DataColumn columnTRANS_ID;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnDEL_DATE;
			private DataColumn columnASTRA;
			private DataColumn columnASTRA_ELEMENTS;
			private DataColumn columnOPENSHIPINDEX;
			private DataColumn columnEXPECTED_PACKS;
			private DataColumn columnSIGNATURE_TYPE;
			private DataColumn columnHISTORY_FLAG;
			private DataColumn columnICE_FLAG;
			private DataColumn columnNFC_FLAG;
			private DataColumn columnPAPLUS_FLAG;
			private DataColumn columnPA_FLAG;
			private DataColumn columnPrintCDRpt_FLAG;
			private DataColumn columnCOMMOD_PURPOSE;
			private DataColumn columnREAL_SERV_ID_DES;
			private DataColumn columnREAL_SERV_ID_ABB;
			private DataColumn columnFREIGHT_FLAG;
			private DataColumn columnDISTRIBUTION_FLAG;
			private DataColumn columnPACK_DES;
			private DataColumn columnLAST_MODIF;
			private DataColumn columnORIGIN_ID;
			private DataColumn columnTC_LANG;
			public IPDMasterDataTable() {
				this.TableName = "IPDMaster";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IPDMasterDataTable(DataTable table) {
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
			protected IPDMasterDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn MAWB_IDColumn {
				get {
					return this.columnMAWB_ID;
				}
			}
			public DataColumn MAWB_NBRColumn {
				get {
					return this.columnMAWB_NBR;
				}
			}
			public DataColumn SENDER_IDColumn {
				get {
					return this.columnSENDER_ID;
				}
			}
			public DataColumn IOR_IDColumn {
				get {
					return this.columnIOR_ID;
				}
			}
			public DataColumn ALT_RETURN_IDColumn {
				get {
					return this.columnALT_RETURN_ID;
				}
			}
			public DataColumn CARRIAGEColumn {
				get {
					return this.columnCARRIAGE;
				}
			}
			public DataColumn CUST_VALColumn {
				get {
					return this.columnCUST_VAL;
				}
			}
			public DataColumn CURColumn {
				get {
					return this.columnCUR;
				}
			}
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
				}
			}
			public DataColumn SHIP_REFColumn {
				get {
					return this.columnSHIP_REF;
				}
			}
			public DataColumn DEPT_NOTEColumn {
				get {
					return this.columnDEPT_NOTE;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
				}
			}
			public DataColumn DESCRIP1Column {
				get {
					return this.columnDESCRIP1;
				}
			}
			public DataColumn DESCRIP2Column {
				get {
					return this.columnDESCRIP2;
				}
			}
			public DataColumn DESCRIP3Column {
				get {
					return this.columnDESCRIP3;
				}
			}
			public DataColumn DESCRIP4Column {
				get {
					return this.columnDESCRIP4;
				}
			}
			public DataColumn TRANS_PAYColumn {
				get {
					return this.columnTRANS_PAY;
				}
			}
			public DataColumn TRANS_ACCTColumn {
				get {
					return this.columnTRANS_ACCT;
				}
			}
			public DataColumn DT_PAYColumn {
				get {
					return this.columnDT_PAY;
				}
			}
			public DataColumn DT_ACCTColumn {
				get {
					return this.columnDT_ACCT;
				}
			}
			public DataColumn REAL_SERV_IDColumn {
				get {
					return this.columnREAL_SERV_ID;
				}
			}
			public DataColumn BOOKING_NBRColumn {
				get {
					return this.columnBOOKING_NBR;
				}
			}
			public DataColumn CCI_FLAGColumn {
				get {
					return this.columnCCI_FLAG;
				}
			}
			public DataColumn TOT_PACKSColumn {
				get {
					return this.columnTOT_PACKS;
				}
			}
			public DataColumn TOT_WEIGHTColumn {
				get {
					return this.columnTOT_WEIGHT;
				}
			}
			public DataColumn WEIGHT_TYPColumn {
				get {
					return this.columnWEIGHT_TYP;
				}
			}
			public DataColumn HEIGHTColumn {
				get {
					return this.columnHEIGHT;
				}
			}
			public DataColumn WIDTHColumn {
				get {
					return this.columnWIDTH;
				}
			}
			public DataColumn LENGTHColumn {
				get {
					return this.columnLENGTH;
				}
			}
			public DataColumn DIM_WEIGHTColumn {
				get {
					return this.columnDIM_WEIGHT;
				}
			}
			public DataColumn URSA_PREFColumn {
				get {
					return this.columnURSA_PREF;
				}
			}
			public DataColumn URSA_SUFFColumn {
				get {
					return this.columnURSA_SUFF;
				}
			}
			public DataColumn SPOC_FLAGColumn {
				get {
					return this.columnSPOC_FLAG;
				}
			}
			public DataColumn FORM_IDColumn {
				get {
					return this.columnFORM_ID;
				}
			}
			public DataColumn PACKAGINGColumn {
				get {
					return this.columnPACKAGING;
				}
			}
			public DataColumn DT_CREDColumn {
				get {
					return this.columnDT_CRED;
				}
			}
			public DataColumn PICKColumn {
				get {
					return this.columnPICK;
				}
			}
			public DataColumn SHIP_STATColumn {
				get {
					return this.columnSHIP_STAT;
				}
			}
			public DataColumn UNIT_MEASColumn {
				get {
					return this.columnUNIT_MEAS;
				}
			}
			public DataColumn DG_TYPEColumn {
				get {
					return this.columnDG_TYPE;
				}
			}
			public DataColumn LOC_NAMEColumn {
				get {
					return this.columnLOC_NAME;
				}
			}
			public DataColumn TRANS_IDColumn {
				get {
					return this.columnTRANS_ID;
				}
			}
			public DataColumn GROUPNRColumn {
				get {
					return this.columnGROUPNR;
				}
			}
			public DataColumn USERIDColumn {
				get {
					return this.columnUSERID;
				}
			}
			public DataColumn VISIBILITYColumn {
				get {
					return this.columnVISIBILITY;
				}
			}
			public DataColumn DEL_DATEColumn {
				get {
					return this.columnDEL_DATE;
				}
			}
			public DataColumn ASTRAColumn {
				get {
					return this.columnASTRA;
				}
			}
			public DataColumn ASTRA_ELEMENTSColumn {
				get {
					return this.columnASTRA_ELEMENTS;
				}
			}
			public DataColumn OPENSHIPINDEXColumn {
				get {
					return this.columnOPENSHIPINDEX;
				}
			}
			public DataColumn EXPECTED_PACKSColumn {
				get {
					return this.columnEXPECTED_PACKS;
				}
			}
			public DataColumn SIGNATURE_TYPEColumn {
				get {
					return this.columnSIGNATURE_TYPE;
				}
			}
			public DataColumn HISTORY_FLAGColumn {
				get {
					return this.columnHISTORY_FLAG;
				}
			}
			public DataColumn ICE_FLAGColumn {
				get {
					return this.columnICE_FLAG;
				}
			}
			public DataColumn NFC_FLAGColumn {
				get {
					return this.columnNFC_FLAG;
				}
			}
			public DataColumn PAPLUS_FLAGColumn {
				get {
					return this.columnPAPLUS_FLAG;
				}
			}
			public DataColumn PA_FLAGColumn {
				get {
					return this.columnPA_FLAG;
				}
			}
			public DataColumn PrintCDRpt_FLAGColumn {
				get {
					return this.columnPrintCDRpt_FLAG;
				}
			}
			public DataColumn COMMOD_PURPOSEColumn {
				get {
					return this.columnCOMMOD_PURPOSE;
				}
			}
			public DataColumn REAL_SERV_ID_DESColumn {
				get {
					return this.columnREAL_SERV_ID_DES;
				}
			}
			public DataColumn REAL_SERV_ID_ABBColumn {
				get {
					return this.columnREAL_SERV_ID_ABB;
				}
			}
			public DataColumn FREIGHT_FLAGColumn {
				get {
					return this.columnFREIGHT_FLAG;
				}
			}
			public DataColumn DISTRIBUTION_FLAGColumn {
				get {
					return this.columnDISTRIBUTION_FLAG;
				}
			}
			public DataColumn PACK_DESColumn {
				get {
					return this.columnPACK_DES;
				}
			}
			public DataColumn LAST_MODIFColumn {
				get {
					return this.columnLAST_MODIF;
				}
			}
			public DataColumn ORIGIN_IDColumn {
				get {
					return this.columnORIGIN_ID;
				}
			}
			public DataColumn TC_LANGColumn {
				get {
					return this.columnTC_LANG;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IPDMasterRow this[int index] {
				get {
					return ((IPDMasterRow)(this.Rows[index]));
				}
			}
			public void AddIPDMasterRow(IPDMasterRow row) {
				this.Rows.Add(row);
			}
			public IPDMasterRow FindByMAWB_ID(Guid MAWB_ID) {
				return ((IPDMasterRow)(this.Rows.Find(new object[] {
							MAWB_ID})));
			}
			public override DataTable Clone() {
				IPDMasterDataTable cln = ((IPDMasterDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IPDMasterDataTable();
			}
			internal void InitVars() {
				this.columnMAWB_ID = base.Columns["MAWB_ID"];
				this.columnMAWB_NBR = base.Columns["MAWB_NBR"];
				this.columnSENDER_ID = base.Columns["SENDER_ID"];
				this.columnIOR_ID = base.Columns["IOR_ID"];
				this.columnALT_RETURN_ID = base.Columns["ALT_RETURN_ID"];
				this.columnCARRIAGE = base.Columns["CARRIAGE"];
				this.columnCUST_VAL = base.Columns["CUST_VAL"];
				this.columnCUR = base.Columns["CUR"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
				this.columnSHIP_REF = base.Columns["SHIP_REF"];
				this.columnDEPT_NOTE = base.Columns["DEPT_NOTE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnDESCRIP1 = base.Columns["DESCRIP1"];
				this.columnDESCRIP2 = base.Columns["DESCRIP2"];
				this.columnDESCRIP3 = base.Columns["DESCRIP3"];
				this.columnDESCRIP4 = base.Columns["DESCRIP4"];
				this.columnTRANS_PAY = base.Columns["TRANS_PAY"];
				this.columnTRANS_ACCT = base.Columns["TRANS_ACCT"];
				this.columnDT_PAY = base.Columns["DT_PAY"];
				this.columnDT_ACCT = base.Columns["DT_ACCT"];
				this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
				this.columnBOOKING_NBR = base.Columns["BOOKING_NBR"];
				this.columnCCI_FLAG = base.Columns["CCI_FLAG"];
				this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
				this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
				this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
				this.columnHEIGHT = base.Columns["HEIGHT"];
				this.columnWIDTH = base.Columns["WIDTH"];
				this.columnLENGTH = base.Columns["LENGTH"];
				this.columnDIM_WEIGHT = base.Columns["DIM_WEIGHT"];
				this.columnURSA_PREF = base.Columns["URSA_PREF"];
				this.columnURSA_SUFF = base.Columns["URSA_SUFF"];
				this.columnSPOC_FLAG = base.Columns["SPOC_FLAG"];
				this.columnFORM_ID = base.Columns["FORM_ID"];
				this.columnPACKAGING = base.Columns["PACKAGING"];
				this.columnDT_CRED = base.Columns["DT_CRED"];
				this.columnPICK = base.Columns["PICK"];
				this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnDG_TYPE = base.Columns["DG_TYPE"];
				this.columnLOC_NAME = base.Columns["LOC_NAME"];
				this.columnTRANS_ID = base.Columns["TRANS_ID"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnDEL_DATE = base.Columns["DEL_DATE"];
				this.columnASTRA = base.Columns["ASTRA"];
				this.columnASTRA_ELEMENTS = base.Columns["ASTRA_ELEMENTS"];
				this.columnOPENSHIPINDEX = base.Columns["OPENSHIPINDEX"];
				this.columnEXPECTED_PACKS = base.Columns["EXPECTED_PACKS"];
				this.columnSIGNATURE_TYPE = base.Columns["SIGNATURE_TYPE"];
				this.columnHISTORY_FLAG = base.Columns["HISTORY_FLAG"];
				this.columnICE_FLAG = base.Columns["ICE_FLAG"];
				this.columnNFC_FLAG = base.Columns["NFC_FLAG"];
				this.columnPAPLUS_FLAG = base.Columns["PAPLUS_FLAG"];
				this.columnPA_FLAG = base.Columns["PA_FLAG"];
				this.columnPrintCDRpt_FLAG = base.Columns["PrintCDRpt_FLAG"];
				this.columnCOMMOD_PURPOSE = base.Columns["COMMOD_PURPOSE"];
				this.columnREAL_SERV_ID_DES = base.Columns["REAL_SERV_ID_DES"];
				this.columnREAL_SERV_ID_ABB = base.Columns["REAL_SERV_ID_ABB"];
				this.columnFREIGHT_FLAG = base.Columns["FREIGHT_FLAG"];
				this.columnDISTRIBUTION_FLAG = base.Columns["DISTRIBUTION_FLAG"];
				this.columnPACK_DES = base.Columns["PACK_DES"];
				this.columnLAST_MODIF = base.Columns["LAST_MODIF"];
				this.columnORIGIN_ID = base.Columns["ORIGIN_ID"];
				this.columnTC_LANG = base.Columns["TC_LANG"];
			}
			private void InitClass() {
				this.columnMAWB_ID = new DataColumn("MAWB_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnMAWB_ID);
				this.columnMAWB_NBR = new DataColumn("MAWB_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMAWB_NBR);
				this.columnSENDER_ID = new DataColumn("SENDER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_ID);
				this.columnIOR_ID = new DataColumn("IOR_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIOR_ID);
				this.columnALT_RETURN_ID = new DataColumn("ALT_RETURN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnALT_RETURN_ID);
				this.columnCARRIAGE = new DataColumn("CARRIAGE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCARRIAGE);
				this.columnCUST_VAL = new DataColumn("CUST_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCUST_VAL);
				this.columnCUR = new DataColumn("CUR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCUR);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.columnSHIP_REF = new DataColumn("SHIP_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_REF);
				this.columnDEPT_NOTE = new DataColumn("DEPT_NOTE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEPT_NOTE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnDESCRIP1 = new DataColumn("DESCRIP1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP1);
				this.columnDESCRIP2 = new DataColumn("DESCRIP2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP2);
				this.columnDESCRIP3 = new DataColumn("DESCRIP3", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP3);
				this.columnDESCRIP4 = new DataColumn("DESCRIP4", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP4);
				this.columnTRANS_PAY = new DataColumn("TRANS_PAY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_PAY);
				this.columnTRANS_ACCT = new DataColumn("TRANS_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_ACCT);
				this.columnDT_PAY = new DataColumn("DT_PAY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_PAY);
				this.columnDT_ACCT = new DataColumn("DT_ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_ACCT);
				this.columnREAL_SERV_ID = new DataColumn("REAL_SERV_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID);
				this.columnBOOKING_NBR = new DataColumn("BOOKING_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnBOOKING_NBR);
				this.columnCCI_FLAG = new DataColumn("CCI_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCCI_FLAG);
				this.columnTOT_PACKS = new DataColumn("TOT_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_PACKS);
				this.columnTOT_WEIGHT = new DataColumn("TOT_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_WEIGHT);
				this.columnWEIGHT_TYP = new DataColumn("WEIGHT_TYP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT_TYP);
				this.columnHEIGHT = new DataColumn("HEIGHT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHEIGHT);
				this.columnWIDTH = new DataColumn("WIDTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWIDTH);
				this.columnLENGTH = new DataColumn("LENGTH", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLENGTH);
				this.columnDIM_WEIGHT = new DataColumn("DIM_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnDIM_WEIGHT);
				this.columnURSA_PREF = new DataColumn("URSA_PREF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnURSA_PREF);
				this.columnURSA_SUFF = new DataColumn("URSA_SUFF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnURSA_SUFF);
				this.columnSPOC_FLAG = new DataColumn("SPOC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSPOC_FLAG);
				this.columnFORM_ID = new DataColumn("FORM_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnFORM_ID);
				this.columnPACKAGING = new DataColumn("PACKAGING", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACKAGING);
				this.columnDT_CRED = new DataColumn("DT_CRED", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDT_CRED);
				this.columnPICK = new DataColumn("PICK", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPICK);
				this.columnSHIP_STAT = new DataColumn("SHIP_STAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_STAT);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnDG_TYPE = new DataColumn("DG_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDG_TYPE);
				this.columnLOC_NAME = new DataColumn("LOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLOC_NAME);
				this.columnTRANS_ID = new DataColumn("TRANS_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_ID);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnDEL_DATE = new DataColumn("DEL_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnDEL_DATE);
				this.columnASTRA = new DataColumn("ASTRA", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASTRA);
				this.columnASTRA_ELEMENTS = new DataColumn("ASTRA_ELEMENTS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnASTRA_ELEMENTS);
				this.columnOPENSHIPINDEX = new DataColumn("OPENSHIPINDEX", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOPENSHIPINDEX);
				this.columnEXPECTED_PACKS = new DataColumn("EXPECTED_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPECTED_PACKS);
				this.columnSIGNATURE_TYPE = new DataColumn("SIGNATURE_TYPE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnSIGNATURE_TYPE);
				this.columnHISTORY_FLAG = new DataColumn("HISTORY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnHISTORY_FLAG);
				this.columnICE_FLAG = new DataColumn("ICE_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnICE_FLAG);
				this.columnNFC_FLAG = new DataColumn("NFC_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnNFC_FLAG);
				this.columnPAPLUS_FLAG = new DataColumn("PAPLUS_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPAPLUS_FLAG);
				this.columnPA_FLAG = new DataColumn("PA_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPA_FLAG);
				this.columnPrintCDRpt_FLAG = new DataColumn("PrintCDRpt_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnPrintCDRpt_FLAG);
				this.columnCOMMOD_PURPOSE = new DataColumn("COMMOD_PURPOSE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMOD_PURPOSE);
				this.columnREAL_SERV_ID_DES = new DataColumn("REAL_SERV_ID_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID_DES);
				this.columnREAL_SERV_ID_ABB = new DataColumn("REAL_SERV_ID_ABB", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID_ABB);
				this.columnFREIGHT_FLAG = new DataColumn("FREIGHT_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnFREIGHT_FLAG);
				this.columnDISTRIBUTION_FLAG = new DataColumn("DISTRIBUTION_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDISTRIBUTION_FLAG);
				this.columnPACK_DES = new DataColumn("PACK_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_DES);
				this.columnLAST_MODIF = new DataColumn("LAST_MODIF", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnLAST_MODIF);
				this.columnORIGIN_ID = new DataColumn("ORIGIN_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnORIGIN_ID);
				this.columnTC_LANG = new DataColumn("TC_LANG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTC_LANG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnMAWB_ID}, true));
				this.columnMAWB_ID.AllowDBNull = false;
				this.columnMAWB_ID.Unique = true;
			}
			public IPDMasterRow NewIPDMasterRow() {
				return ((IPDMasterRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IPDMasterRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IPDMasterRow);
			}
			public void RemoveIPDMasterRow(IPDMasterRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingDataSet.GetTypedTableSchema(xs, "IPDMasterDataTable");
			}
		}
		public partial class IPDMasterRow : DataRow {
			private IPDMasterDataTable tableIPDMaster;
			internal IPDMasterRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIPDMaster = ((IPDMasterDataTable)(this.Table));
			}
			public Guid MAWB_ID {
				get {
					return ((Guid)(this[this.tableIPDMaster.MAWB_IDColumn]));
				}
				set {
					this[this.tableIPDMaster.MAWB_IDColumn] = value;
				}
			}
			public string MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MAWB_NBR\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.MAWB_NBRColumn] = value;
				}
			}
			public Guid SENDER_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDMaster.SENDER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SENDER_IDColumn] = value;
				}
			}
			public Guid IOR_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDMaster.IOR_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IOR_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.IOR_IDColumn] = value;
				}
			}
			public Guid ALT_RETURN_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDMaster.ALT_RETURN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ALT_RETURN_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.ALT_RETURN_IDColumn] = value;
				}
			}
			public decimal CARRIAGE {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.CARRIAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CARRIAGE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.CARRIAGEColumn] = value;
				}
			}
			public decimal CUST_VAL {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.CUST_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUST_VAL\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.CUST_VALColumn] = value;
				}
			}
			public string CUR {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.CURColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUR\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.CURColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableIPDMaster.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SHIP_DATEColumn] = value;
				}
			}
			public string SHIP_REF {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.SHIP_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_REF\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SHIP_REFColumn] = value;
				}
			}
			public string DEPT_NOTE {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DEPT_NOTEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEPT_NOTE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DEPT_NOTEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DESCRIPColumn] = value;
				}
			}
			public string DESCRIP1 {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DESCRIP1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP1\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DESCRIP1Column] = value;
				}
			}
			public string DESCRIP2 {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DESCRIP2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP2\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DESCRIP2Column] = value;
				}
			}
			public string DESCRIP3 {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DESCRIP3Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP3\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DESCRIP3Column] = value;
				}
			}
			public string DESCRIP4 {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DESCRIP4Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP4\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DESCRIP4Column] = value;
				}
			}
			public string TRANS_PAY {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.TRANS_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_PAY\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TRANS_PAYColumn] = value;
				}
			}
			public string TRANS_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.TRANS_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ACCT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TRANS_ACCTColumn] = value;
				}
			}
			public string DT_PAY {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DT_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_PAY\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DT_PAYColumn] = value;
				}
			}
			public string DT_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DT_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_ACCT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DT_ACCTColumn] = value;
				}
			}
			public string REAL_SERV_ID {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.REAL_SERV_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.REAL_SERV_IDColumn] = value;
				}
			}
			public string BOOKING_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.BOOKING_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BOOKING_NBR\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.BOOKING_NBRColumn] = value;
				}
			}
			public bool CCI_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.CCI_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CCI_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.CCI_FLAGColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TOT_PACKSColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TOT_WEIGHTColumn] = value;
				}
			}
			public string WEIGHT_TYP {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.WEIGHT_TYPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.WEIGHT_TYPColumn] = value;
				}
			}
			public string HEIGHT {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.HEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEIGHT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.HEIGHTColumn] = value;
				}
			}
			public string WIDTH {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.WIDTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WIDTH\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.WIDTHColumn] = value;
				}
			}
			public string LENGTH {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.LENGTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LENGTH\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.LENGTHColumn] = value;
				}
			}
			public decimal DIM_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.DIM_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIM_WEIGHT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DIM_WEIGHTColumn] = value;
				}
			}
			public string URSA_PREF {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.URSA_PREFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_PREF\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.URSA_PREFColumn] = value;
				}
			}
			public string URSA_SUFF {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.URSA_SUFFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_SUFF\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.URSA_SUFFColumn] = value;
				}
			}
			public bool SPOC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.SPOC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SPOC_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SPOC_FLAGColumn] = value;
				}
			}
			public string FORM_ID {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.FORM_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FORM_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.FORM_IDColumn] = value;
				}
			}
			public string PACKAGING {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.PACKAGINGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACKAGING\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PACKAGINGColumn] = value;
				}
			}
			public string DT_CRED {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DT_CREDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_CRED\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DT_CREDColumn] = value;
				}
			}
			public Guid PICK {
				get {
					try {
						return ((Guid)(this[this.tableIPDMaster.PICKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PICK\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PICKColumn] = value;
				}
			}
			public string SHIP_STAT {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.SHIP_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_STAT\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SHIP_STATColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.UNIT_MEASColumn] = value;
				}
			}
			public string DG_TYPE {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.DG_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_TYPE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DG_TYPEColumn] = value;
				}
			}
			public string LOC_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.LOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LOC_NAME\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.LOC_NAMEColumn] = value;
				}
			}
			public string TRANS_ID {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.TRANS_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TRANS_IDColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.VISIBILITYColumn] = value;
				}
			}
			public DateTime DEL_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableIPDMaster.DEL_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_DATE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DEL_DATEColumn] = value;
				}
			}
			public string ASTRA {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.ASTRAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRA\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.ASTRAColumn] = value;
				}
			}
			public string ASTRA_ELEMENTS {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.ASTRA_ELEMENTSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRA_ELEMENTS\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.ASTRA_ELEMENTSColumn] = value;
				}
			}
			public string OPENSHIPINDEX {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.OPENSHIPINDEXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPENSHIPINDEX\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.OPENSHIPINDEXColumn] = value;
				}
			}
			public string EXPECTED_PACKS {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.EXPECTED_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPECTED_PACKS\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.EXPECTED_PACKSColumn] = value;
				}
			}
			public decimal SIGNATURE_TYPE {
				get {
					try {
						return ((decimal)(this[this.tableIPDMaster.SIGNATURE_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIGNATURE_TYPE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.SIGNATURE_TYPEColumn] = value;
				}
			}
			public bool HISTORY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.HISTORY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HISTORY_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.HISTORY_FLAGColumn] = value;
				}
			}
			public bool ICE_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.ICE_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ICE_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.ICE_FLAGColumn] = value;
				}
			}
			public bool NFC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.NFC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NFC_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.NFC_FLAGColumn] = value;
				}
			}
			public bool PAPLUS_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.PAPLUS_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PAPLUS_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PAPLUS_FLAGColumn] = value;
				}
			}
			public bool PA_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.PA_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PA_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PA_FLAGColumn] = value;
				}
			}
			public bool PrintCDRpt_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.PrintCDRpt_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PrintCDRpt_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PrintCDRpt_FLAGColumn] = value;
				}
			}
			public string COMMOD_PURPOSE {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.COMMOD_PURPOSEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMMOD_PURPOSE\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.COMMOD_PURPOSEColumn] = value;
				}
			}
			public string REAL_SERV_ID_DES {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.REAL_SERV_ID_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID_DES\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.REAL_SERV_ID_DESColumn] = value;
				}
			}
			public string REAL_SERV_ID_ABB {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.REAL_SERV_ID_ABBColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID_ABB\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.REAL_SERV_ID_ABBColumn] = value;
				}
			}
			public bool FREIGHT_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.FREIGHT_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FREIGHT_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.FREIGHT_FLAGColumn] = value;
				}
			}
			public bool DISTRIBUTION_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDMaster.DISTRIBUTION_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DISTRIBUTION_FLAG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.DISTRIBUTION_FLAGColumn] = value;
				}
			}
			public string PACK_DES {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.PACK_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_DES\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.PACK_DESColumn] = value;
				}
			}
			public DateTime LAST_MODIF {
				get {
					try {
						return ((DateTime)(this[this.tableIPDMaster.LAST_MODIFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LAST_MODIF\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.LAST_MODIFColumn] = value;
				}
			}
			public string ORIGIN_ID {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.ORIGIN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ORIGIN_ID\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.ORIGIN_IDColumn] = value;
				}
			}
			public string TC_LANG {
				get {
					try {
						return ((string)(this[this.tableIPDMaster.TC_LANGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TC_LANG\' in table \'IPDMaster\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMaster.TC_LANGColumn] = value;
				}
			}
			public bool IsMAWB_NBRNull() {
				return this.IsNull(this.tableIPDMaster.MAWB_NBRColumn);
			}
			public void SetMAWB_NBRNull() {
				this[this.tableIPDMaster.MAWB_NBRColumn] = Convert.DBNull;
			}
			public bool IsSENDER_IDNull() {
				return this.IsNull(this.tableIPDMaster.SENDER_IDColumn);
			}
			public void SetSENDER_IDNull() {
				this[this.tableIPDMaster.SENDER_IDColumn] = Convert.DBNull;
			}
			public bool IsIOR_IDNull() {
				return this.IsNull(this.tableIPDMaster.IOR_IDColumn);
			}
			public void SetIOR_IDNull() {
				this[this.tableIPDMaster.IOR_IDColumn] = Convert.DBNull;
			}
			public bool IsALT_RETURN_IDNull() {
				return this.IsNull(this.tableIPDMaster.ALT_RETURN_IDColumn);
			}
			public void SetALT_RETURN_IDNull() {
				this[this.tableIPDMaster.ALT_RETURN_IDColumn] = Convert.DBNull;
			}
			public bool IsCARRIAGENull() {
				return this.IsNull(this.tableIPDMaster.CARRIAGEColumn);
			}
			public void SetCARRIAGENull() {
				this[this.tableIPDMaster.CARRIAGEColumn] = Convert.DBNull;
			}
			public bool IsCUST_VALNull() {
				return this.IsNull(this.tableIPDMaster.CUST_VALColumn);
			}
			public void SetCUST_VALNull() {
				this[this.tableIPDMaster.CUST_VALColumn] = Convert.DBNull;
			}
			public bool IsCURNull() {
				return this.IsNull(this.tableIPDMaster.CURColumn);
			}
			public void SetCURNull() {
				this[this.tableIPDMaster.CURColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableIPDMaster.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableIPDMaster.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_REFNull() {
				return this.IsNull(this.tableIPDMaster.SHIP_REFColumn);
			}
			public void SetSHIP_REFNull() {
				this[this.tableIPDMaster.SHIP_REFColumn] = Convert.DBNull;
			}
			public bool IsDEPT_NOTENull() {
				return this.IsNull(this.tableIPDMaster.DEPT_NOTEColumn);
			}
			public void SetDEPT_NOTENull() {
				this[this.tableIPDMaster.DEPT_NOTEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableIPDMaster.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableIPDMaster.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsDESCRIP1Null() {
				return this.IsNull(this.tableIPDMaster.DESCRIP1Column);
			}
			public void SetDESCRIP1Null() {
				this[this.tableIPDMaster.DESCRIP1Column] = Convert.DBNull;
			}
			public bool IsDESCRIP2Null() {
				return this.IsNull(this.tableIPDMaster.DESCRIP2Column);
			}
			public void SetDESCRIP2Null() {
				this[this.tableIPDMaster.DESCRIP2Column] = Convert.DBNull;
			}
			public bool IsDESCRIP3Null() {
				return this.IsNull(this.tableIPDMaster.DESCRIP3Column);
			}
			public void SetDESCRIP3Null() {
				this[this.tableIPDMaster.DESCRIP3Column] = Convert.DBNull;
			}
			public bool IsDESCRIP4Null() {
				return this.IsNull(this.tableIPDMaster.DESCRIP4Column);
			}
			public void SetDESCRIP4Null() {
				this[this.tableIPDMaster.DESCRIP4Column] = Convert.DBNull;
			}
			public bool IsTRANS_PAYNull() {
				return this.IsNull(this.tableIPDMaster.TRANS_PAYColumn);
			}
			public void SetTRANS_PAYNull() {
				this[this.tableIPDMaster.TRANS_PAYColumn] = Convert.DBNull;
			}
			public bool IsTRANS_ACCTNull() {
				return this.IsNull(this.tableIPDMaster.TRANS_ACCTColumn);
			}
			public void SetTRANS_ACCTNull() {
				this[this.tableIPDMaster.TRANS_ACCTColumn] = Convert.DBNull;
			}
			public bool IsDT_PAYNull() {
				return this.IsNull(this.tableIPDMaster.DT_PAYColumn);
			}
			public void SetDT_PAYNull() {
				this[this.tableIPDMaster.DT_PAYColumn] = Convert.DBNull;
			}
			public bool IsDT_ACCTNull() {
				return this.IsNull(this.tableIPDMaster.DT_ACCTColumn);
			}
			public void SetDT_ACCTNull() {
				this[this.tableIPDMaster.DT_ACCTColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_IDNull() {
				return this.IsNull(this.tableIPDMaster.REAL_SERV_IDColumn);
			}
			public void SetREAL_SERV_IDNull() {
				this[this.tableIPDMaster.REAL_SERV_IDColumn] = Convert.DBNull;
			}
			public bool IsBOOKING_NBRNull() {
				return this.IsNull(this.tableIPDMaster.BOOKING_NBRColumn);
			}
			public void SetBOOKING_NBRNull() {
				this[this.tableIPDMaster.BOOKING_NBRColumn] = Convert.DBNull;
			}
			public bool IsCCI_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.CCI_FLAGColumn);
			}
			public void SetCCI_FLAGNull() {
				this[this.tableIPDMaster.CCI_FLAGColumn] = Convert.DBNull;
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableIPDMaster.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableIPDMaster.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tableIPDMaster.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tableIPDMaster.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWEIGHT_TYPNull() {
				return this.IsNull(this.tableIPDMaster.WEIGHT_TYPColumn);
			}
			public void SetWEIGHT_TYPNull() {
				this[this.tableIPDMaster.WEIGHT_TYPColumn] = Convert.DBNull;
			}
			public bool IsHEIGHTNull() {
				return this.IsNull(this.tableIPDMaster.HEIGHTColumn);
			}
			public void SetHEIGHTNull() {
				this[this.tableIPDMaster.HEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWIDTHNull() {
				return this.IsNull(this.tableIPDMaster.WIDTHColumn);
			}
			public void SetWIDTHNull() {
				this[this.tableIPDMaster.WIDTHColumn] = Convert.DBNull;
			}
			public bool IsLENGTHNull() {
				return this.IsNull(this.tableIPDMaster.LENGTHColumn);
			}
			public void SetLENGTHNull() {
				this[this.tableIPDMaster.LENGTHColumn] = Convert.DBNull;
			}
			public bool IsDIM_WEIGHTNull() {
				return this.IsNull(this.tableIPDMaster.DIM_WEIGHTColumn);
			}
			public void SetDIM_WEIGHTNull() {
				this[this.tableIPDMaster.DIM_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsURSA_PREFNull() {
				return this.IsNull(this.tableIPDMaster.URSA_PREFColumn);
			}
			public void SetURSA_PREFNull() {
				this[this.tableIPDMaster.URSA_PREFColumn] = Convert.DBNull;
			}
			public bool IsURSA_SUFFNull() {
				return this.IsNull(this.tableIPDMaster.URSA_SUFFColumn);
			}
			public void SetURSA_SUFFNull() {
				this[this.tableIPDMaster.URSA_SUFFColumn] = Convert.DBNull;
			}
			public bool IsSPOC_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.SPOC_FLAGColumn);
			}
			public void SetSPOC_FLAGNull() {
				this[this.tableIPDMaster.SPOC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsFORM_IDNull() {
				return this.IsNull(this.tableIPDMaster.FORM_IDColumn);
			}
			public void SetFORM_IDNull() {
				this[this.tableIPDMaster.FORM_IDColumn] = Convert.DBNull;
			}
			public bool IsPACKAGINGNull() {
				return this.IsNull(this.tableIPDMaster.PACKAGINGColumn);
			}
			public void SetPACKAGINGNull() {
				this[this.tableIPDMaster.PACKAGINGColumn] = Convert.DBNull;
			}
			public bool IsDT_CREDNull() {
				return this.IsNull(this.tableIPDMaster.DT_CREDColumn);
			}
			public void SetDT_CREDNull() {
				this[this.tableIPDMaster.DT_CREDColumn] = Convert.DBNull;
			}
			public bool IsPICKNull() {
				return this.IsNull(this.tableIPDMaster.PICKColumn);
			}
			public void SetPICKNull() {
				this[this.tableIPDMaster.PICKColumn] = Convert.DBNull;
			}
			public bool IsSHIP_STATNull() {
				return this.IsNull(this.tableIPDMaster.SHIP_STATColumn);
			}
			public void SetSHIP_STATNull() {
				this[this.tableIPDMaster.SHIP_STATColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableIPDMaster.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableIPDMaster.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsDG_TYPENull() {
				return this.IsNull(this.tableIPDMaster.DG_TYPEColumn);
			}
			public void SetDG_TYPENull() {
				this[this.tableIPDMaster.DG_TYPEColumn] = Convert.DBNull;
			}
			public bool IsLOC_NAMENull() {
				return this.IsNull(this.tableIPDMaster.LOC_NAMEColumn);
			}
			public void SetLOC_NAMENull() {
				this[this.tableIPDMaster.LOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsTRANS_IDNull() {
				return this.IsNull(this.tableIPDMaster.TRANS_IDColumn);
			}
			public void SetTRANS_IDNull() {
				this[this.tableIPDMaster.TRANS_IDColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableIPDMaster.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableIPDMaster.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableIPDMaster.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableIPDMaster.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableIPDMaster.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableIPDMaster.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsDEL_DATENull() {
				return this.IsNull(this.tableIPDMaster.DEL_DATEColumn);
			}
			public void SetDEL_DATENull() {
				this[this.tableIPDMaster.DEL_DATEColumn] = Convert.DBNull;
			}
			public bool IsASTRANull() {
				return this.IsNull(this.tableIPDMaster.ASTRAColumn);
			}
			public void SetASTRANull() {
				this[this.tableIPDMaster.ASTRAColumn] = Convert.DBNull;
			}
			public bool IsASTRA_ELEMENTSNull() {
				return this.IsNull(this.tableIPDMaster.ASTRA_ELEMENTSColumn);
			}
			public void SetASTRA_ELEMENTSNull() {
				this[this.tableIPDMaster.ASTRA_ELEMENTSColumn] = Convert.DBNull;
			}
			public bool IsOPENSHIPINDEXNull() {
				return this.IsNull(this.tableIPDMaster.OPENSHIPINDEXColumn);
			}
			public void SetOPENSHIPINDEXNull() {
				this[this.tableIPDMaster.OPENSHIPINDEXColumn] = Convert.DBNull;
			}
			public bool IsEXPECTED_PACKSNull() {
				return this.IsNull(this.tableIPDMaster.EXPECTED_PACKSColumn);
			}
			public void SetEXPECTED_PACKSNull() {
				this[this.tableIPDMaster.EXPECTED_PACKSColumn] = Convert.DBNull;
			}
			public bool IsSIGNATURE_TYPENull() {
				return this.IsNull(this.tableIPDMaster.SIGNATURE_TYPEColumn);
			}
			public void SetSIGNATURE_TYPENull() {
				this[this.tableIPDMaster.SIGNATURE_TYPEColumn] = Convert.DBNull;
			}
			public bool IsHISTORY_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.HISTORY_FLAGColumn);
			}
			public void SetHISTORY_FLAGNull() {
				this[this.tableIPDMaster.HISTORY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsICE_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.ICE_FLAGColumn);
			}
			public void SetICE_FLAGNull() {
				this[this.tableIPDMaster.ICE_FLAGColumn] = Convert.DBNull;
			}
			public bool IsNFC_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.NFC_FLAGColumn);
			}
			public void SetNFC_FLAGNull() {
				this[this.tableIPDMaster.NFC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPAPLUS_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.PAPLUS_FLAGColumn);
			}
			public void SetPAPLUS_FLAGNull() {
				this[this.tableIPDMaster.PAPLUS_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPA_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.PA_FLAGColumn);
			}
			public void SetPA_FLAGNull() {
				this[this.tableIPDMaster.PA_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPrintCDRpt_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.PrintCDRpt_FLAGColumn);
			}
			public void SetPrintCDRpt_FLAGNull() {
				this[this.tableIPDMaster.PrintCDRpt_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCOMMOD_PURPOSENull() {
				return this.IsNull(this.tableIPDMaster.COMMOD_PURPOSEColumn);
			}
			public void SetCOMMOD_PURPOSENull() {
				this[this.tableIPDMaster.COMMOD_PURPOSEColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_ID_DESNull() {
				return this.IsNull(this.tableIPDMaster.REAL_SERV_ID_DESColumn);
			}
			public void SetREAL_SERV_ID_DESNull() {
				this[this.tableIPDMaster.REAL_SERV_ID_DESColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_ID_ABBNull() {
				return this.IsNull(this.tableIPDMaster.REAL_SERV_ID_ABBColumn);
			}
			public void SetREAL_SERV_ID_ABBNull() {
				this[this.tableIPDMaster.REAL_SERV_ID_ABBColumn] = Convert.DBNull;
			}
			public bool IsFREIGHT_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.FREIGHT_FLAGColumn);
			}
			public void SetFREIGHT_FLAGNull() {
				this[this.tableIPDMaster.FREIGHT_FLAGColumn] = Convert.DBNull;
			}
			public bool IsDISTRIBUTION_FLAGNull() {
				return this.IsNull(this.tableIPDMaster.DISTRIBUTION_FLAGColumn);
			}
			public void SetDISTRIBUTION_FLAGNull() {
				this[this.tableIPDMaster.DISTRIBUTION_FLAGColumn] = Convert.DBNull;
			}
			public bool IsPACK_DESNull() {
				return this.IsNull(this.tableIPDMaster.PACK_DESColumn);
			}
			public void SetPACK_DESNull() {
				this[this.tableIPDMaster.PACK_DESColumn] = Convert.DBNull;
			}
			public bool IsLAST_MODIFNull() {
				return this.IsNull(this.tableIPDMaster.LAST_MODIFColumn);
			}
			public void SetLAST_MODIFNull() {
				this[this.tableIPDMaster.LAST_MODIFColumn] = Convert.DBNull;
			}
			public bool IsORIGIN_IDNull() {
				return this.IsNull(this.tableIPDMaster.ORIGIN_IDColumn);
			}
			public void SetORIGIN_IDNull() {
				this[this.tableIPDMaster.ORIGIN_IDColumn] = Convert.DBNull;
			}
			public bool IsTC_LANGNull() {
				return this.IsNull(this.tableIPDMaster.TC_LANGColumn);
			}
			public void SetTC_LANGNull() {
				this[this.tableIPDMaster.TC_LANGColumn] = Convert.DBNull;
			}
			public string MASTER_NBR {
				get {
					return this.MAWB_NBR;
				}
			}
		}
	}
	public partial class ShippingDataSet {
		[NonSerialized()]
		private RecipientRow _altReturnSenderRow;
		[NonSerialized()]
		private RecipientRow _altCRNReturnSenderRow;
		private bool _isGroupShipping;
		public RecipientRow AltReturnSenderRow {
			get {
				return this._altReturnSenderRow;
			}
			set {
				this._altReturnSenderRow = value;
			}
		}
		public RecipientRow AltCRNReturnSenderRow {
			get {
				return this._altCRNReturnSenderRow;
			}
			set {
				this._altCRNReturnSenderRow = value;
			}
		}
		public bool IsGroupShipping {
			get {
				return this._isGroupShipping;
			}
			set {
				this._isGroupShipping = value;
			}
		}
		public bool IsDomestic {
			get {
				string origin = (this.Sender.Count == 0 || this.Sender[0].IsCNTY_CODENull()) ? null : this.Sender[0].CNTY_CODE;
				string destination = (this.Recipient.Count == 0 || this.Recipient[0].IsCNTY_CODENull()) ? null : this.Recipient[0].CNTY_CODE;
				return !string.IsNullOrEmpty(origin) && string.Equals(origin.Trim(), (destination ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
			}
		}
		public string SameOriginAndDestinationCountry {
			get {
				return this.IsDomestic ? this.Sender[0].CNTY_CODE.Trim() : string.Empty;
			}
		}
		public bool HasOriginAndAccount {
			get {
				return this.Sender.Count > 0 && !this.Sender[0].IsCNTY_CODENull() && !string.IsNullOrEmpty(this.Sender[0].CNTY_CODE)
					&& !this.Sender[0].IsACCTNull() && !string.IsNullOrEmpty(this.Sender[0].ACCT);
			}
		}
		public bool HasIPDDestination {
			get {
				return this.IPDMaster.Count > 0 && this.IPDRecipient.Count > 0;
			}
		}
		public bool IsSenderLogoAvailable {
			get {
				return this.Sender.Count > 0 && this.Sender[0].USE_CI_LOGO && !this.Sender[0].IsCI_LOGONull() && this.Sender[0].CI_LOGO.Length > 0;
			}
		}
		public void RemoveCRN(Guid shipmentId) {
			foreach (DataTable table in new DataTable[] { this.PackageCommodity, this.PackageDGCommodity, this.ServiceOptionsPack, this.Package, this.ServiceOptionsShip, this.ShipAlert, this.ShipDocCopies, this.CommercialInvoice, this.ETDDOC, this.PSDUDocRequired, this.Shipment }) {
				DataColumn column = table.Columns["SHIPMEN_ID"];
				for (int i = table.Rows.Count - 1; i >= 0; i--) {
					DataRow row = table.Rows[i];
					if (row.RowState != DataRowState.Deleted && !row.IsNull(column) && ((Guid)row[column]) == shipmentId) {
						row.Delete();
					}
				}
			}
		}
		public static int MapPurposeOfShipment(Enum purpose) {
			return Convert.ToInt32(purpose);
		}
		public partial class SenderRow : Interface.IAddress, Interface.IModifiable {
		}
		public partial class RecipientRow : Interface.IAddress, Interface.IModifiable {
		}
		public partial class BrokerRow : Interface.IAddress, Interface.IModifiable {
		}
		public partial class ImporterRow : Interface.IAddress, Interface.IModifiable {
		}
		public partial class IPDRecipientRow : Interface.IAddress, Interface.IModifiable {
		}
		public partial class ShipmentDataTable {
			public ShipmentRow AddNewRow(string masterNumber) {
				ShipmentRow row = this.NewShipmentRow();
				row.SHIPMEN_ID = Guid.NewGuid();
				row.MASTER_NBR = masterNumber;
				row.SHIP_STAT = "P";
				row.HISTORY_FLAG = false;
				this.AddShipmentRow(row);
				return row;
			}
			public ShipmentRow AddNewRow(string masterNumber, DateTime shipDate, CommonLogic.UserContext userContext) {
				ShipmentRow row = this.NewShipmentRow();
				row.SHIPMEN_ID = Guid.NewGuid();
				row.MASTER_NBR = masterNumber;
				row.SHIP_DATE = shipDate;
				row.SHIP_STAT = "P";
				row.HISTORY_FLAG = false;
				row.GROUPNR = Convert.ToDecimal(userContext.GroupId);
				row.USERID = userContext.UserID;
				row.VISIBILITY = "A";
				this.AddShipmentRow(row);
				return row;
			}
		}
		public partial class ShipAlertDataTable {
			public override void EndInit() {
				base.EndInit();
				this.SetEventHandler();
			}
			private static void ShipAlertDataTable_TableNewRow(object sender, DataTableNewRowEventArgs e) {
				((ShipAlertRow)e.Row).SHIPALERT_ID = Guid.NewGuid();
			}
			[global::System.Runtime.Serialization.OnDeserialized()]
			private void SetEventHandler(global::System.Runtime.Serialization.StreamingContext context) {
				this.SetEventHandler();
			}
			private void SetEventHandler() {
				this.TableNewRow -= ShipAlertDataTable_TableNewRow;
				this.TableNewRow += ShipAlertDataTable_TableNewRow;
			}
		}
		public partial class ShipmentRow {
			// Trade documents (ETD) go with international shipments only.
			public bool isEdoc {
				get {
					return !this.IsETD_FLAGNull() && this.ETD_FLAG != 0 && !this.IsINTNL_FLAGNull() && this.INTNL_FLAG;
				}
			}
			public void SetPurposeOfShipment(Enum purpose) {
				this.PURPOSE_SHIP = ShippingDataSet.MapPurposeOfShipment(purpose);
			}
		}
		public partial class PackageDataTable {
			public PackageRow AddNewRow(ShipmentRow shipment) {
				PackageRow row = this.NewPackageRow();
				row.PACK_ID = Guid.NewGuid();
				row.SHIPMEN_ID = shipment.SHIPMEN_ID;
				if (!shipment.IsMASTER_NBRNull()) {
					row.MASTER_NBR = shipment.MASTER_NBR;
					row.CROSS_NBR = shipment.MASTER_NBR;
				}
				this.AddPackageRow(row);
				return row;
			}
			public PackageRow FindByCrossNumber(string crossNumber) {
				foreach (PackageRow row in this.Rows) {
					if (row.RowState != DataRowState.Deleted && !row.IsCROSS_NBRNull() && row.CROSS_NBR == crossNumber) {
						return row;
					}
				}
				return null;
			}
		}
		public partial class PackageCommodityDataTable {
			public PackageCommodityRow AddNewRow(ShipmentRow shipment) {
				PackageCommodityRow row = this.NewPackageCommodityRow();
				row.PACKCOM_ID = Guid.NewGuid();
				row.SHIPMEN_ID = shipment.SHIPMEN_ID;
				if (!shipment.IsMASTER_NBRNull()) {
					row.MASTER_NBR = shipment.MASTER_NBR;
				}
				this.AddPackageCommodityRow(row);
				return row;
			}
		}
		public partial class PackageCommodityRow {
			public void UpdateWithCommodity(ShippingUtilsDataSet.CommodityRow commodity) {
				foreach (DataColumn source in commodity.Table.Columns) {
					DataColumn target = this.Table.Columns[source.ColumnName];
					if (target != null && !target.ReadOnly && target != this.tablePackageCommodity.PACKCOM_IDColumn && target != this.tablePackageCommodity.SHIPMEN_IDColumn && target.DataType == source.DataType) {
						this[target] = commodity[source];
					}
				}
				if (!commodity.IsCommodityIDNull()) {
					this.COMMODITYCODE_ORIGINAL = commodity.CommodityID;
				}
			}
		}
		public partial class CommercialInvoiceDataTable {
			public decimal GrandTotal {
				get {
					decimal total = decimal.Zero;
					foreach (CommercialInvoiceRow row in this.Rows) {
						if (row.RowState == DataRowState.Deleted) {
							continue;
						}
						total += (row.IsFREIGHT_CHARNull() ? 0 : row.FREIGHT_CHAR) + (row.IsINS_COSTNull() ? 0 : row.INS_COST) + (row.IsOTHER_COSTNull() ? 0 : row.OTHER_COST) + (row.IsTAX_AMTNull() ? 0 : row.TAX_AMT);
					}
					return total;
				}
			}
		}
		public partial class ShipDocCopiesDataTable {
			public ShipDocCopiesRow GetTradeDocumentInfo(object documentType) {
				short type = Convert.ToInt16(documentType);
				foreach (ShipDocCopiesRow row in this.Rows) {
					if (row.RowState != DataRowState.Deleted && !row.IsDOC_TYPENull() && row.DOC_TYPE == type) {
						return row;
					}
				}
				return null;
			}
		}
	}
}
