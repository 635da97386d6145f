using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
	public partial class ShippingUtilsDataSet : global::System.Data.DataSet {
		private DocumentTypeDataTable tableDocumentType;
		private HarmonizedCodeDataTable tableHarmonizedCode;
		private DepartmentDataTable tableDepartment;
		private ShipmentReferenceDataTable tableShipmentReference;
		private DimensionDataTable tableDimension;
		private CommodityDataTable tableCommodity;
		private ShipmentOverviewDataTable tableShipmentOverview;
		private CommercialInvoiceCommentsDataTable tableCommercialInvoiceComments;
		private IPDCRNListDataTable tableIPDCRNList;
		private IPDShipmentOverviewDataTable tableIPDShipmentInProgress;
		private SurchargeTypeDataTable tableSurchargeType;
		private ETDShipmentDataTable tableETDShipment;
		private DGCommodityDataTable tableDGCommodity;
		private SHIPMENTTOTALSDataTable tableSHIPMENTTOTALS;
		private PACKCOMUNITDataTable tablePACKCOMUNIT;
		private IPDMASTERIDDataTable tableIPDMASTERID;
		private SHIPMENIDDataTable tableSHIPMENID;
		private RECIPIDDataTable tableRECIPID;
		private PICKUPIDDataTable tablePICKUPID;
		private IMPORTIDDataTable tableIMPORTID;
		private BROKERIDDataTable tableBROKERID;
		private SENDERIDDataTable tableSENDERID;
		private PACKIDDataTable tablePACKID;
		private SHIPMENTRANSEODDataTable tableSHIPMENTRANSEOD;
		private ServiceNamesDataTable tableServiceNames;
		private PackDescriptionDataTable tablePackDescription;
		private SpecialHandlingCodeDataTable tableSpecialHandlingCode;
		private ServiceOptionNamesDataTable tableServiceOptionNames;
		private ServiceOptionMappingDataTable tableServiceOptionMapping;
		private SVC_OPTION_SHIP_FLAGSDataTable tableSVC_OPTION_SHIP_FLAGS;
		private HalLookupTableDataTable tableHalLookupTable;
		private InternationalDocumentsDataTable tableInternationalDocuments;
		private SearchPickListTableDataTable tableSearchPickListTable;
		private PackageLevelTableDataTable tablePackageLevelTable;
		private global::System.Data.DataRelation relationFK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE;
		private global::System.Data.DataRelation relationFK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE;
		private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
		public ShippingUtilsDataSet() {
			this.BeginInit();
			this.InitClass();
			global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
			base.Tables.CollectionChanged += schemaChangedHandler;
			base.Relations.CollectionChanged += schemaChangedHandler;
			this.EndInit();
			this.InitExpressions();
		}
		protected ShippingUtilsDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context, false) {
			if ((this.IsBinarySerialized(info, context) == true)) {
				this.InitVars(false);
				global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
				this.Tables.CollectionChanged += schemaChangedHandler1;
				this.Relations.CollectionChanged += schemaChangedHandler1;
				if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.ExcludeSchema)) {
					this.InitExpressions();
				}
				return;
			}
			string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
			if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
				global::System.Data.DataSet ds = new global::System.Data.DataSet();
				ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
				if ((ds.Tables["DocumentType"] != null)) {
					base.Tables.Add(new DocumentTypeDataTable(ds.Tables["DocumentType"]));
				}
				if ((ds.Tables["HarmonizedCode"] != null)) {
					base.Tables.Add(new HarmonizedCodeDataTable(ds.Tables["HarmonizedCode"]));
				}
				if ((ds.Tables["Department"] != null)) {
					base.Tables.Add(new DepartmentDataTable(ds.Tables["Department"]));
				}
				if ((ds.Tables["ShipmentReference"] != null)) {
					base.Tables.Add(new ShipmentReferenceDataTable(ds.Tables["ShipmentReference"]));
				}
				if ((ds.Tables["Dimension"] != null)) {
					base.Tables.Add(new DimensionDataTable(ds.Tables["Dimension"]));
				}
				if ((ds.Tables["Commodity"] != null)) {
					base.Tables.Add(new CommodityDataTable(ds.Tables["Commodity"]));
				}
				if ((ds.Tables["ShipmentOverview"] != null)) {
					base.Tables.Add(new ShipmentOverviewDataTable(ds.Tables["ShipmentOverview"]));
				}
				if ((ds.Tables["CommercialInvoiceComments"] != null)) {
					base.Tables.Add(new CommercialInvoiceCommentsDataTable(ds.Tables["CommercialInvoiceComments"]));
				}
				if ((ds.Tables["IPDCRNList"] != null)) {
					base.Tables.Add(new IPDCRNListDataTable(ds.Tables["IPDCRNList"]));
				}
				if ((ds.Tables["IPDShipmentInProgress"] != null)) {
					base.Tables.Add(new IPDShipmentOverviewDataTable(ds.Tables["IPDShipmentInProgress"]));
				}
				if ((ds.Tables["SurchargeType"] != null)) {
					base.Tables.Add(new SurchargeTypeDataTable(ds.Tables["SurchargeType"]));
				}
				if ((ds.Tables["ETDShipment"] != null)) {
					base.Tables.Add(new ETDShipmentDataTable(ds.Tables["ETDShipment"]));
				}
				if ((ds.Tables["DGCommodity"] != null)) {
					base.Tables.Add(new DGCommodityDataTable(ds.Tables["DGCommodity"]));
				}
				if ((ds.Tables["SHIPMENTTOTALS"] != null)) {
					base.Tables.Add(new SHIPMENTTOTALSDataTable(ds.Tables["SHIPMENTTOTALS"]));
				}
				if ((ds.Tables["PACKCOMUNIT"] != null)) {
					base.Tables.Add(new PACKCOMUNITDataTable(ds.Tables["PACKCOMUNIT"]));
				}
				if ((ds.Tables["IPDMASTERID"] != null)) {
					base.Tables.Add(new IPDMASTERIDDataTable(ds.Tables["IPDMASTERID"]));
				}
				if ((ds.Tables["SHIPMENID"] != null)) {
					base.Tables.Add(new SHIPMENIDDataTable(ds.Tables["SHIPMENID"]));
				}
				if ((ds.Tables["RECIPID"] != null)) {
					base.Tables.Add(new RECIPIDDataTable(ds.Tables["RECIPID"]));
				}
				if ((ds.Tables["PICKUPID"] != null)) {
					base.Tables.Add(new PICKUPIDDataTable(ds.Tables["PICKUPID"]));
				}
				if ((ds.Tables["IMPORTID"] != null)) {
					base.Tables.Add(new IMPORTIDDataTable(ds.Tables["IMPORTID"]));
				}
				if ((ds.Tables["BROKERID"] != null)) {
					base.Tables.Add(new BROKERIDDataTable(ds.Tables["BROKERID"]));
				}
				if ((ds.Tables["SENDERID"] != null)) {
					base.Tables.Add(new SENDERIDDataTable(ds.Tables["SENDERID"]));
				}
				if ((ds.Tables["PACKID"] != null)) {
					base.Tables.Add(new PACKIDDataTable(ds.Tables["PACKID"]));
				}
				if ((ds.Tables["SHIPMENTRANSEOD"] != null)) {
					base.Tables.Add(new SHIPMENTRANSEODDataTable(ds.Tables["SHIPMENTRANSEOD"]));
				}
				if ((ds.Tables["ServiceNames"] != null)) {
					base.Tables.Add(new ServiceNamesDataTable(ds.Tables["ServiceNames"]));
				}
				if ((ds.Tables["PackDescription"] != null)) {
					base.Tables.Add(new PackDescriptionDataTable(ds.Tables["PackDescription"]));
				}
				if ((ds.Tables["SpecialHandlingCode"] != null)) {
					base.Tables.Add(new SpecialHandlingCodeDataTable(ds.Tables["SpecialHandlingCode"]));
				}
				if ((ds.Tables["ServiceOptionNames"] != null)) {
					base.Tables.Add(new ServiceOptionNamesDataTable(ds.Tables["ServiceOptionNames"]));
				}
				if ((ds.Tables["ServiceOptionMapping"] != null)) {
					base.Tables.Add(new ServiceOptionMappingDataTable(ds.Tables["ServiceOptionMapping"]));
				}
				if ((ds.Tables["SVC_OPTION_SHIP_FLAGS"] != null)) {
					base.Tables.Add(new SVC_OPTION_SHIP_FLAGSDataTable(ds.Tables["SVC_OPTION_SHIP_FLAGS"]));
				}
				if ((ds.Tables["HalLookupTable"] != null)) {
					base.Tables.Add(new HalLookupTableDataTable(ds.Tables["HalLookupTable"]));
				}
				if ((ds.Tables["InternationalDocuments"] != null)) {
					base.Tables.Add(new InternationalDocumentsDataTable(ds.Tables["InternationalDocuments"]));
				}
				if ((ds.Tables["SearchPickListTable"] != null)) {
					base.Tables.Add(new SearchPickListTableDataTable(ds.Tables["SearchPickListTable"]));
				}
				if ((ds.Tables["PackageLevelTable"] != null)) {
					base.Tables.Add(new PackageLevelTableDataTable(ds.Tables["PackageLevelTable"]));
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
		public DocumentTypeDataTable DocumentType {
			get {
				return this.tableDocumentType;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public HarmonizedCodeDataTable HarmonizedCode {
			get {
				return this.tableHarmonizedCode;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DepartmentDataTable Department {
			get {
				return this.tableDepartment;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ShipmentReferenceDataTable ShipmentReference {
			get {
				return this.tableShipmentReference;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DimensionDataTable Dimension {
			get {
				return this.tableDimension;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public CommodityDataTable Commodity {
			get {
				return this.tableCommodity;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ShipmentOverviewDataTable ShipmentOverview {
			get {
				return this.tableShipmentOverview;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public CommercialInvoiceCommentsDataTable CommercialInvoiceComments {
			get {
				return this.tableCommercialInvoiceComments;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IPDCRNListDataTable IPDCRNList {
			get {
				return this.tableIPDCRNList;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IPDShipmentOverviewDataTable IPDShipmentInProgress {
			get {
				return this.tableIPDShipmentInProgress;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SurchargeTypeDataTable SurchargeType {
			get {
				return this.tableSurchargeType;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ETDShipmentDataTable ETDShipment {
			get {
				return this.tableETDShipment;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DGCommodityDataTable DGCommodity {
			get {
				return this.tableDGCommodity;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SHIPMENTTOTALSDataTable SHIPMENTTOTALS {
			get {
				return this.tableSHIPMENTTOTALS;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PACKCOMUNITDataTable PACKCOMUNIT {
			get {
				return this.tablePACKCOMUNIT;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IPDMASTERIDDataTable IPDMASTERID {
			get {
				return this.tableIPDMASTERID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SHIPMENIDDataTable SHIPMENID {
			get {
				return this.tableSHIPMENID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public RECIPIDDataTable RECIPID {
			get {
				return this.tableRECIPID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PICKUPIDDataTable PICKUPID {
			get {
				return this.tablePICKUPID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public IMPORTIDDataTable IMPORTID {
			get {
				return this.tableIMPORTID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public BROKERIDDataTable BROKERID {
			get {
				return this.tableBROKERID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SENDERIDDataTable SENDERID {
			get {
				return this.tableSENDERID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PACKIDDataTable PACKID {
			get {
				return this.tablePACKID;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SHIPMENTRANSEODDataTable SHIPMENTRANSEOD {
			get {
				return this.tableSHIPMENTRANSEOD;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ServiceNamesDataTable ServiceNames {
			get {
				return this.tableServiceNames;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PackDescriptionDataTable PackDescription {
			get {
				return this.tablePackDescription;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SpecialHandlingCodeDataTable SpecialHandlingCode {
			get {
				return this.tableSpecialHandlingCode;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ServiceOptionNamesDataTable ServiceOptionNames {
			get {
				return this.tableServiceOptionNames;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ServiceOptionMappingDataTable ServiceOptionMapping {
			get {
				return this.tableServiceOptionMapping;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SVC_OPTION_SHIP_FLAGSDataTable SVC_OPTION_SHIP_FLAGS {
			get {
				return this.tableSVC_OPTION_SHIP_FLAGS;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public HalLookupTableDataTable HalLookupTable {
			get {
				return this.tableHalLookupTable;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public InternationalDocumentsDataTable InternationalDocuments {
			get {
				return this.tableInternationalDocuments;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public SearchPickListTableDataTable SearchPickListTable {
			get {
				return this.tableSearchPickListTable;
			}
		}
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public PackageLevelTableDataTable PackageLevelTable {
			get {
				return this.tablePackageLevelTable;
			}
		}
		private void InitExpressions() {
			this.ShipmentOverview.InitExpressions();
		}
		private bool ShouldSerializeDGCommodity() {
			return false;
		}
		private bool ShouldSerializeSHIPMENTTOTALS() {
			return false;
		}
		private bool ShouldSerializePACKCOMUNIT() {
			return false;
		}
		private bool ShouldSerializeIPDMASTERID() {
			return false;
		}
		private bool ShouldSerializeSHIPMENID() {
			return false;
		}
		private bool ShouldSerializeRECIPID() {
			return false;
		}
		private bool ShouldSerializePICKUPID() {
			return false;
		}
		private bool ShouldSerializeIMPORTID() {
			return false;
		}
		private bool ShouldSerializeBROKERID() {
			return false;
		}
		private bool ShouldSerializeSENDERID() {
			return false;
		}
		private bool ShouldSerializePACKID() {
			return false;
		}
		private bool ShouldSerializeSHIPMENTRANSEOD() {
			return false;
		}
		private bool ShouldSerializeServiceNames() {
			return false;
		}
		private bool ShouldSerializePackDescription() {
			return false;
		}
		private bool ShouldSerializeSpecialHandlingCode() {
			return false;
		}
		private bool ShouldSerializeServiceOptionNames() {
			return false;
		}
		private bool ShouldSerializeServiceOptionMapping() {
			return false;
		}
		private bool ShouldSerializeSVC_OPTION_SHIP_FLAGS() {
			return false;
		}
		private bool ShouldSerializeHalLookupTable() {
			return false;
		}
		private bool ShouldSerializeInternationalDocuments() {
			return false;
		}
		private bool ShouldSerializeSearchPickListTable() {
			return false;
		}
		private bool ShouldSerializePackageLevelTable() {
			return false;
		}
		private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
			if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
				this.InitVars();
			}
		}
		public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
			ShippingUtilsDataSet ds = new ShippingUtilsDataSet();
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
			ShippingUtilsDataSet ds = new ShippingUtilsDataSet();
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
		public partial class DocumentTypeDataTable : TypedTableBase<DocumentTypeRow> {
			private DataColumn columnDOC_TYPE_ID;
			private DataColumn columnDOC_TYPE;
			private DataColumn columnDESCRIP;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			private DataColumn columnDOM_FLAG;
			public DocumentTypeDataTable() {
				this.TableName = "DocumentType";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal DocumentTypeDataTable(DataTable table) {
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
			protected DocumentTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn DOC_TYPE_IDColumn {
				get {
					return this.columnDOC_TYPE_ID;
				}
			}
			public DataColumn DOC_TYPEColumn {
				get {
					return this.columnDOC_TYPE;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public DocumentTypeRow this[int index] {
				get {
					return ((DocumentTypeRow)(this.Rows[index]));
				}
			}
			public void AddDocumentTypeRow(DocumentTypeRow row) {
				this.Rows.Add(row);
			}
			public DocumentTypeRow FindByDOC_TYPE_ID(Guid DOC_TYPE_ID) {
				return ((DocumentTypeRow)(this.Rows.Find(new object[] {
							DOC_TYPE_ID})));
			}
			public override DataTable Clone() {
				DocumentTypeDataTable cln = ((DocumentTypeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new DocumentTypeDataTable();
			}
			internal void InitVars() {
				this.columnDOC_TYPE_ID = base.Columns["DOC_TYPE_ID"];
				this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
				this.columnDOM_FLAG = base.Columns["DOM_FLAG"];
			}
			private void InitClass() {
				this.columnDOC_TYPE_ID = new DataColumn("DOC_TYPE_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE_ID);
				this.columnDOC_TYPE = new DataColumn("DOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.columnDOM_FLAG = new DataColumn("DOM_FLAG", typeof(bool), null, MappingType.Element);
				this.columnDOM_FLAG.DefaultValue = false;
				base.Columns.Add(this.columnDOM_FLAG);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnDOC_TYPE_ID}, true));
				this.columnDOC_TYPE_ID.AllowDBNull = false;
				this.columnDOC_TYPE_ID.Unique = true;
			}
			public DocumentTypeRow NewDocumentTypeRow() {
				return ((DocumentTypeRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new DocumentTypeRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(DocumentTypeRow);
			}
			public void RemoveDocumentTypeRow(DocumentTypeRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "DocumentTypeDataTable");
			}
		}
		public partial class DocumentTypeRow : DataRow {
			private DocumentTypeDataTable tableDocumentType;
			internal DocumentTypeRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableDocumentType = ((DocumentTypeDataTable)(this.Table));
			}
			public Guid DOC_TYPE_ID {
				get {
					return ((Guid)(this[this.tableDocumentType.DOC_TYPE_IDColumn]));
				}
				set {
					this[this.tableDocumentType.DOC_TYPE_IDColumn] = value;
				}
			}
			public string DOC_TYPE {
				get {
					try {
						return ((string)(this[this.tableDocumentType.DOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_TYPE\' in table \'DocumentType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDocumentType.DOC_TYPEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableDocumentType.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'DocumentType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDocumentType.DESCRIPColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableDocumentType.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'DocumentType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDocumentType.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableDocumentType.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'DocumentType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDocumentType.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableDocumentType.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'DocumentType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDocumentType.VISIBILITYColumn] = value;
				}
			}
			public bool IsDOC_TYPENull() {
				return this.IsNull(this.tableDocumentType.DOC_TYPEColumn);
			}
			public void SetDOC_TYPENull() {
				this[this.tableDocumentType.DOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableDocumentType.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableDocumentType.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableDocumentType.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableDocumentType.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableDocumentType.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableDocumentType.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableDocumentType.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableDocumentType.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class HarmonizedCodeDataTable : TypedTableBase<HarmonizedCodeRow> {
			private DataColumn columnHS_CODE_ID;
			private DataColumn columnHS_CODE;
			private DataColumn columnDESCRIP;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public HarmonizedCodeDataTable() {
				this.TableName = "HarmonizedCode";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal HarmonizedCodeDataTable(DataTable table) {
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
			protected HarmonizedCodeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn HS_CODE_IDColumn {
				get {
					return this.columnHS_CODE_ID;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public HarmonizedCodeRow this[int index] {
				get {
					return ((HarmonizedCodeRow)(this.Rows[index]));
				}
			}
			public void AddHarmonizedCodeRow(HarmonizedCodeRow row) {
				this.Rows.Add(row);
			}
			public HarmonizedCodeRow FindByHS_CODE_ID(Guid HS_CODE_ID) {
				return ((HarmonizedCodeRow)(this.Rows.Find(new object[] {
							HS_CODE_ID})));
			}
			public override DataTable Clone() {
				HarmonizedCodeDataTable cln = ((HarmonizedCodeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new HarmonizedCodeDataTable();
			}
			internal void InitVars() {
				this.columnHS_CODE_ID = base.Columns["HS_CODE_ID"];
				this.columnHS_CODE = base.Columns["HS_CODE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnHS_CODE_ID = new DataColumn("HS_CODE_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnHS_CODE_ID);
				this.columnHS_CODE = new DataColumn("HS_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHS_CODE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnHS_CODE_ID}, true));
				this.columnHS_CODE_ID.AllowDBNull = false;
				this.columnHS_CODE_ID.Unique = true;
			}
			public HarmonizedCodeRow NewHarmonizedCodeRow() {
				return ((HarmonizedCodeRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new HarmonizedCodeRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(HarmonizedCodeRow);
			}
			public void RemoveHarmonizedCodeRow(HarmonizedCodeRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "HarmonizedCodeDataTable");
			}
		}
		public partial class HarmonizedCodeRow : DataRow {
			private HarmonizedCodeDataTable tableHarmonizedCode;
			internal HarmonizedCodeRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableHarmonizedCode = ((HarmonizedCodeDataTable)(this.Table));
			}
			public Guid HS_CODE_ID {
				get {
					return ((Guid)(this[this.tableHarmonizedCode.HS_CODE_IDColumn]));
				}
				set {
					this[this.tableHarmonizedCode.HS_CODE_IDColumn] = value;
				}
			}
			public string HS_CODE {
				get {
					try {
						return ((string)(this[this.tableHarmonizedCode.HS_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HS_CODE\' in table \'HarmonizedCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHarmonizedCode.HS_CODEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableHarmonizedCode.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'HarmonizedCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHarmonizedCode.DESCRIPColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableHarmonizedCode.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'HarmonizedCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHarmonizedCode.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableHarmonizedCode.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'HarmonizedCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHarmonizedCode.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableHarmonizedCode.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'HarmonizedCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHarmonizedCode.VISIBILITYColumn] = value;
				}
			}
			public bool IsHS_CODENull() {
				return this.IsNull(this.tableHarmonizedCode.HS_CODEColumn);
			}
			public void SetHS_CODENull() {
				this[this.tableHarmonizedCode.HS_CODEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableHarmonizedCode.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableHarmonizedCode.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableHarmonizedCode.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableHarmonizedCode.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableHarmonizedCode.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableHarmonizedCode.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableHarmonizedCode.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableHarmonizedCode.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class DepartmentDataTable : TypedTableBase<DepartmentRow> {
			private DataColumn columnDEPT_ID;
			private DataColumn columnDEPT_NAME;
			private DataColumn columnDESCRIP;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public DepartmentDataTable() {
				this.TableName = "Department";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal DepartmentDataTable(DataTable table) {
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
			protected DepartmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn DEPT_IDColumn {
				get {
					return this.columnDEPT_ID;
				}
			}
			public DataColumn DEPT_NAMEColumn {
				get {
					return this.columnDEPT_NAME;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public DepartmentRow this[int index] {
				get {
					return ((DepartmentRow)(this.Rows[index]));
				}
			}
			public void AddDepartmentRow(DepartmentRow row) {
				this.Rows.Add(row);
			}
			public DepartmentRow FindByDEPT_ID(Guid DEPT_ID) {
				return ((DepartmentRow)(this.Rows.Find(new object[] {
							DEPT_ID})));
			}
			public override DataTable Clone() {
				DepartmentDataTable cln = ((DepartmentDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new DepartmentDataTable();
			}
			internal void InitVars() {
				this.columnDEPT_ID = base.Columns["DEPT_ID"];
				this.columnDEPT_NAME = base.Columns["DEPT_NAME"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnDEPT_ID = new DataColumn("DEPT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDEPT_ID);
				this.columnDEPT_NAME = new DataColumn("DEPT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEPT_NAME);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnDEPT_ID}, true));
				this.columnDEPT_ID.AllowDBNull = false;
				this.columnDEPT_ID.Unique = true;
			}
			public DepartmentRow NewDepartmentRow() {
				return ((DepartmentRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new DepartmentRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(DepartmentRow);
			}
			public void RemoveDepartmentRow(DepartmentRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "DepartmentDataTable");
			}
		}
		public partial class DepartmentRow : DataRow {
			private DepartmentDataTable tableDepartment;
			internal DepartmentRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableDepartment = ((DepartmentDataTable)(this.Table));
			}
			public Guid DEPT_ID {
				get {
					return ((Guid)(this[this.tableDepartment.DEPT_IDColumn]));
				}
				set {
					this[this.tableDepartment.DEPT_IDColumn] = value;
				}
			}
			public string DEPT_NAME {
				get {
					try {
						return ((string)(this[this.tableDepartment.DEPT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEPT_NAME\' in table \'Department\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartment.DEPT_NAMEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableDepartment.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'Department\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartment.DESCRIPColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableDepartment.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Department\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartment.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableDepartment.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Department\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartment.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableDepartment.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Department\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDepartment.VISIBILITYColumn] = value;
				}
			}
			public bool IsDEPT_NAMENull() {
				return this.IsNull(this.tableDepartment.DEPT_NAMEColumn);
			}
			public void SetDEPT_NAMENull() {
				this[this.tableDepartment.DEPT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableDepartment.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableDepartment.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableDepartment.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableDepartment.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableDepartment.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableDepartment.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableDepartment.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableDepartment.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ShipmentReferenceDataTable : TypedTableBase<ShipmentReferenceRow> {
			private DataColumn columnSHIP_REF_ID;
			private DataColumn columnSHIP_REF;
			private DataColumn columnDESCRIP;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public ShipmentReferenceDataTable() {
				this.TableName = "ShipmentReference";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ShipmentReferenceDataTable(DataTable table) {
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
			protected ShipmentReferenceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIP_REF_IDColumn {
				get {
					return this.columnSHIP_REF_ID;
				}
			}
			public DataColumn SHIP_REFColumn {
				get {
					return this.columnSHIP_REF;
				}
			}
			public DataColumn DESCRIPColumn {
				get {
					return this.columnDESCRIP;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ShipmentReferenceRow this[int index] {
				get {
					return ((ShipmentReferenceRow)(this.Rows[index]));
				}
			}
			public void AddShipmentReferenceRow(ShipmentReferenceRow row) {
				this.Rows.Add(row);
			}
			public ShipmentReferenceRow FindBySHIP_REF_ID(Guid SHIP_REF_ID) {
				return ((ShipmentReferenceRow)(this.Rows.Find(new object[] {
							SHIP_REF_ID})));
			}
			public override DataTable Clone() {
				ShipmentReferenceDataTable cln = ((ShipmentReferenceDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ShipmentReferenceDataTable();
			}
			internal void InitVars() {
				this.columnSHIP_REF_ID = base.Columns["SHIP_REF_ID"];
				this.columnSHIP_REF = base.Columns["SHIP_REF"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnSHIP_REF_ID = new DataColumn("SHIP_REF_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_REF_ID);
				this.columnSHIP_REF = new DataColumn("SHIP_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_REF);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIP_REF_ID}, true));
				this.columnSHIP_REF_ID.AllowDBNull = false;
				this.columnSHIP_REF_ID.Unique = true;
			}
			public ShipmentReferenceRow NewShipmentReferenceRow() {
				return ((ShipmentReferenceRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ShipmentReferenceRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ShipmentReferenceRow);
			}
			public void RemoveShipmentReferenceRow(ShipmentReferenceRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ShipmentReferenceDataTable");
			}
		}
		public partial class ShipmentReferenceRow : DataRow {
			private ShipmentReferenceDataTable tableShipmentReference;
			internal ShipmentReferenceRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableShipmentReference = ((ShipmentReferenceDataTable)(this.Table));
			}
			public Guid SHIP_REF_ID {
				get {
					return ((Guid)(this[this.tableShipmentReference.SHIP_REF_IDColumn]));
				}
				set {
					this[this.tableShipmentReference.SHIP_REF_IDColumn] = value;
				}
			}
			public string SHIP_REF {
				get {
					try {
						return ((string)(this[this.tableShipmentReference.SHIP_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_REF\' in table \'ShipmentReference\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentReference.SHIP_REFColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableShipmentReference.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'ShipmentReference\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentReference.DESCRIPColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableShipmentReference.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'ShipmentReference\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentReference.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableShipmentReference.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'ShipmentReference\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentReference.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableShipmentReference.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'ShipmentReference\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentReference.VISIBILITYColumn] = value;
				}
			}
			public bool IsSHIP_REFNull() {
				return this.IsNull(this.tableShipmentReference.SHIP_REFColumn);
			}
			public void SetSHIP_REFNull() {
				this[this.tableShipmentReference.SHIP_REFColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableShipmentReference.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableShipmentReference.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableShipmentReference.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableShipmentReference.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableShipmentReference.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableShipmentReference.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableShipmentReference.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableShipmentReference.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class DimensionDataTable : TypedTableBase<DimensionRow> {
			private DataColumn columnDIM_ID;
			private DataColumn columnDIM_NAME;
			private DataColumn columnLENGTH;
			private DataColumn columnWIDTH;
			private DataColumn columnHEIGHT;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public DimensionDataTable() {
				this.TableName = "Dimension";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal DimensionDataTable(DataTable table) {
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
			protected DimensionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn DIM_IDColumn {
				get {
					return this.columnDIM_ID;
				}
			}
			public DataColumn DIM_NAMEColumn {
				get {
					return this.columnDIM_NAME;
				}
			}
			public DataColumn LENGTHColumn {
				get {
					return this.columnLENGTH;
				}
			}
			public DataColumn WIDTHColumn {
				get {
					return this.columnWIDTH;
				}
			}
			public DataColumn HEIGHTColumn {
				get {
					return this.columnHEIGHT;
				}
			}
			public DataColumn UNIT_MEASColumn {
				get {
					return this.columnUNIT_MEAS;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public DimensionRow this[int index] {
				get {
					return ((DimensionRow)(this.Rows[index]));
				}
			}
			public void AddDimensionRow(DimensionRow row) {
				this.Rows.Add(row);
			}
			public DimensionRow FindByDIM_ID(Guid DIM_ID) {
				return ((DimensionRow)(this.Rows.Find(new object[] {
							DIM_ID})));
			}
			public override DataTable Clone() {
				DimensionDataTable cln = ((DimensionDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new DimensionDataTable();
			}
			internal void InitVars() {
				this.columnDIM_ID = base.Columns["DIM_ID"];
				this.columnDIM_NAME = base.Columns["DIM_NAME"];
				this.columnLENGTH = base.Columns["LENGTH"];
				this.columnWIDTH = base.Columns["WIDTH"];
				this.columnHEIGHT = base.Columns["HEIGHT"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnDIM_ID = new DataColumn("DIM_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDIM_ID);
				this.columnDIM_NAME = new DataColumn("DIM_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDIM_NAME);
				this.columnLENGTH = new DataColumn("LENGTH", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnLENGTH);
				this.columnWIDTH = new DataColumn("WIDTH", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnWIDTH);
				this.columnHEIGHT = new DataColumn("HEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnHEIGHT);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnDIM_ID}, true));
				this.columnDIM_ID.AllowDBNull = false;
				this.columnDIM_ID.Unique = true;
			}
			public DimensionRow NewDimensionRow() {
				return ((DimensionRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new DimensionRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(DimensionRow);
			}
			public void RemoveDimensionRow(DimensionRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "DimensionDataTable");
			}
		}
		public partial class DimensionRow : DataRow {
			private DimensionDataTable tableDimension;
			internal DimensionRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableDimension = ((DimensionDataTable)(this.Table));
			}
			public Guid DIM_ID {
				get {
					return ((Guid)(this[this.tableDimension.DIM_IDColumn]));
				}
				set {
					this[this.tableDimension.DIM_IDColumn] = value;
				}
			}
			public string DIM_NAME {
				get {
					try {
						return ((string)(this[this.tableDimension.DIM_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIM_NAME\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.DIM_NAMEColumn] = value;
				}
			}
			public decimal LENGTH {
				get {
					try {
						return ((decimal)(this[this.tableDimension.LENGTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LENGTH\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.LENGTHColumn] = value;
				}
			}
			public decimal WIDTH {
				get {
					try {
						return ((decimal)(this[this.tableDimension.WIDTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WIDTH\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.WIDTHColumn] = value;
				}
			}
			public decimal HEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableDimension.HEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEIGHT\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.HEIGHTColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableDimension.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.UNIT_MEASColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableDimension.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableDimension.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableDimension.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Dimension\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDimension.VISIBILITYColumn] = value;
				}
			}
			public bool IsDIM_NAMENull() {
				return this.IsNull(this.tableDimension.DIM_NAMEColumn);
			}
			public void SetDIM_NAMENull() {
				this[this.tableDimension.DIM_NAMEColumn] = Convert.DBNull;
			}
			public bool IsLENGTHNull() {
				return this.IsNull(this.tableDimension.LENGTHColumn);
			}
			public void SetLENGTHNull() {
				this[this.tableDimension.LENGTHColumn] = Convert.DBNull;
			}
			public bool IsWIDTHNull() {
				return this.IsNull(this.tableDimension.WIDTHColumn);
			}
			public void SetWIDTHNull() {
				this[this.tableDimension.WIDTHColumn] = Convert.DBNull;
			}
			public bool IsHEIGHTNull() {
				return this.IsNull(this.tableDimension.HEIGHTColumn);
			}
			public void SetHEIGHTNull() {
				this[this.tableDimension.HEIGHTColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableDimension.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableDimension.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableDimension.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableDimension.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableDimension.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableDimension.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableDimension.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableDimension.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class CommodityDataTable : TypedTableBase<CommodityRow> {
			private DataColumn columnCOMMOD_ID;
			private DataColumn columnCommodityID;
			private DataColumn columnDESCRIP;
			private DataColumn columnSHORT_DESC;
			private DataColumn columnHS_CODE;
			private DataColumn columnCAT_NBR;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnUNIT_VALUE;
			private DataColumn columnWEIGHT;
			private DataColumn columnWEIGHT_TYP;
			private DataColumn columnCNTY_MAN;
			private DataColumn columnEXPLIC_NBR;
			private DataColumn columnEXPLIC_DAT;
			private DataColumn columnIMPLIC_NBR;
			private DataColumn columnIMPLIC_DAT;
			private DataColumn columnEXPCARCTLNBR;
			private DataColumn columnORG_GOODS;
			private DataColumn columnCOMMOD_PURPOSE;
			private DataColumn columnDEST_CNTY;
			private DataColumn columnMARK_NBR;
			private DataColumn columnCOST_CODE;
			private DataColumn columnSERIAL_NBR;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public CommodityDataTable() {
				this.TableName = "Commodity";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal CommodityDataTable(DataTable table) {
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
			protected CommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn COMMOD_IDColumn {
				get {
					return this.columnCOMMOD_ID;
				}
			}
			public DataColumn CommodityIDColumn {
				get {
					return this.columnCommodityID;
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
			public DataColumn HS_CODEColumn {
				get {
					return this.columnHS_CODE;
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
			public DataColumn UNIT_VALUEColumn {
				get {
					return this.columnUNIT_VALUE;
				}
			}
			public DataColumn WEIGHTColumn {
				get {
					return this.columnWEIGHT;
				}
			}
			public DataColumn WEIGHT_TYPColumn {
				get {
					return this.columnWEIGHT_TYP;
				}
			}
			public DataColumn CNTY_MANColumn {
				get {
					return this.columnCNTY_MAN;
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
			public DataColumn EXPCARCTLNBRColumn {
				get {
					return this.columnEXPCARCTLNBR;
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
			public DataColumn MARK_NBRColumn {
				get {
					return this.columnMARK_NBR;
				}
			}
			public DataColumn COST_CODEColumn {
				get {
					return this.columnCOST_CODE;
				}
			}
			public DataColumn SERIAL_NBRColumn {
				get {
					return this.columnSERIAL_NBR;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public CommodityRow this[int index] {
				get {
					return ((CommodityRow)(this.Rows[index]));
				}
			}
			public void AddCommodityRow(CommodityRow row) {
				this.Rows.Add(row);
			}
			public CommodityRow FindByCOMMOD_ID(Guid COMMOD_ID) {
				return ((CommodityRow)(this.Rows.Find(new object[] {
							COMMOD_ID})));
			}
			public override DataTable Clone() {
				CommodityDataTable cln = ((CommodityDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new CommodityDataTable();
			}
			internal void InitVars() {
				this.columnCOMMOD_ID = base.Columns["COMMOD_ID"];
				this.columnCommodityID = base.Columns["CommodityID"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
				this.columnSHORT_DESC = base.Columns["SHORT_DESC"];
				this.columnHS_CODE = base.Columns["HS_CODE"];
				this.columnCAT_NBR = base.Columns["CAT_NBR"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnUNIT_VALUE = base.Columns["UNIT_VALUE"];
				this.columnWEIGHT = base.Columns["WEIGHT"];
				this.columnWEIGHT_TYP = base.Columns["WEIGHT_TYP"];
				this.columnCNTY_MAN = base.Columns["CNTY_MAN"];
				this.columnEXPLIC_NBR = base.Columns["EXPLIC_NBR"];
				this.columnEXPLIC_DAT = base.Columns["EXPLIC_DAT"];
				this.columnIMPLIC_NBR = base.Columns["IMPLIC_NBR"];
				this.columnIMPLIC_DAT = base.Columns["IMPLIC_DAT"];
				this.columnEXPCARCTLNBR = base.Columns["EXPCARCTLNBR"];
				this.columnORG_GOODS = base.Columns["ORG_GOODS"];
				this.columnCOMMOD_PURPOSE = base.Columns["COMMOD_PURPOSE"];
				this.columnDEST_CNTY = base.Columns["DEST_CNTY"];
				this.columnMARK_NBR = base.Columns["MARK_NBR"];
				this.columnCOST_CODE = base.Columns["COST_CODE"];
				this.columnSERIAL_NBR = base.Columns["SERIAL_NBR"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnCOMMOD_ID = new DataColumn("COMMOD_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMOD_ID);
				this.columnCommodityID = new DataColumn("CommodityID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCommodityID);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.columnSHORT_DESC = new DataColumn("SHORT_DESC", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHORT_DESC);
				this.columnHS_CODE = new DataColumn("HS_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHS_CODE);
				this.columnCAT_NBR = new DataColumn("CAT_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCAT_NBR);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnUNIT_VALUE = new DataColumn("UNIT_VALUE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_VALUE);
				this.columnWEIGHT = new DataColumn("WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT);
				this.columnWEIGHT_TYP = new DataColumn("WEIGHT_TYP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT_TYP);
				this.columnCNTY_MAN = new DataColumn("CNTY_MAN", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_MAN);
				this.columnEXPLIC_NBR = new DataColumn("EXPLIC_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPLIC_NBR);
				this.columnEXPLIC_DAT = new DataColumn("EXPLIC_DAT", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnEXPLIC_DAT);
				this.columnIMPLIC_NBR = new DataColumn("IMPLIC_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIMPLIC_NBR);
				this.columnIMPLIC_DAT = new DataColumn("IMPLIC_DAT", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnIMPLIC_DAT);
				this.columnEXPCARCTLNBR = new DataColumn("EXPCARCTLNBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnEXPCARCTLNBR);
				this.columnORG_GOODS = new DataColumn("ORG_GOODS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnORG_GOODS);
				this.columnCOMMOD_PURPOSE = new DataColumn("COMMOD_PURPOSE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMOD_PURPOSE);
				this.columnDEST_CNTY = new DataColumn("DEST_CNTY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDEST_CNTY);
				this.columnMARK_NBR = new DataColumn("MARK_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMARK_NBR);
				this.columnCOST_CODE = new DataColumn("COST_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOST_CODE);
				this.columnSERIAL_NBR = new DataColumn("SERIAL_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSERIAL_NBR);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnCOMMOD_ID}, true));
				this.columnCOMMOD_ID.AllowDBNull = false;
				this.columnCOMMOD_ID.Unique = true;
			}
			public CommodityRow NewCommodityRow() {
				return ((CommodityRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new CommodityRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(CommodityRow);
			}
			public void RemoveCommodityRow(CommodityRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "CommodityDataTable");
			}
		}
		public partial class CommodityRow : DataRow {
			private CommodityDataTable tableCommodity;
			internal CommodityRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableCommodity = ((CommodityDataTable)(this.Table));
			}
			public Guid COMMOD_ID {
				get {
					return ((Guid)(this[this.tableCommodity.COMMOD_IDColumn]));
				}
				set {
					this[this.tableCommodity.COMMOD_IDColumn] = value;
				}
			}
			public string CommodityID {
				get {
					try {
						return ((string)(this[this.tableCommodity.CommodityIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CommodityID\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.CommodityIDColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableCommodity.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.DESCRIPColumn] = value;
				}
			}
			public string SHORT_DESC {
				get {
					try {
						return ((string)(this[this.tableCommodity.SHORT_DESCColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHORT_DESC\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.SHORT_DESCColumn] = value;
				}
			}
			public string HS_CODE {
				get {
					try {
						return ((string)(this[this.tableCommodity.HS_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HS_CODE\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.HS_CODEColumn] = value;
				}
			}
			public string CAT_NBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.CAT_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CAT_NBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.CAT_NBRColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableCommodity.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.UNIT_MEASColumn] = value;
				}
			}
			public decimal UNIT_VALUE {
				get {
					try {
						return ((decimal)(this[this.tableCommodity.UNIT_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_VALUE\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.UNIT_VALUEColumn] = value;
				}
			}
			public decimal WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableCommodity.WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.WEIGHTColumn] = value;
				}
			}
			public string WEIGHT_TYP {
				get {
					try {
						return ((string)(this[this.tableCommodity.WEIGHT_TYPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.WEIGHT_TYPColumn] = value;
				}
			}
			public string CNTY_MAN {
				get {
					try {
						return ((string)(this[this.tableCommodity.CNTY_MANColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_MAN\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.CNTY_MANColumn] = value;
				}
			}
			public string EXPLIC_NBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.EXPLIC_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPLIC_NBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.EXPLIC_NBRColumn] = value;
				}
			}
			public DateTime EXPLIC_DAT {
				get {
					try {
						return ((DateTime)(this[this.tableCommodity.EXPLIC_DATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPLIC_DAT\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.EXPLIC_DATColumn] = value;
				}
			}
			public string IMPLIC_NBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.IMPLIC_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMPLIC_NBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.IMPLIC_NBRColumn] = value;
				}
			}
			public DateTime IMPLIC_DAT {
				get {
					try {
						return ((DateTime)(this[this.tableCommodity.IMPLIC_DATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IMPLIC_DAT\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.IMPLIC_DATColumn] = value;
				}
			}
			public string EXPCARCTLNBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.EXPCARCTLNBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPCARCTLNBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.EXPCARCTLNBRColumn] = value;
				}
			}
			public string ORG_GOODS {
				get {
					try {
						return ((string)(this[this.tableCommodity.ORG_GOODSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ORG_GOODS\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.ORG_GOODSColumn] = value;
				}
			}
			public string COMMOD_PURPOSE {
				get {
					try {
						return ((string)(this[this.tableCommodity.COMMOD_PURPOSEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMMOD_PURPOSE\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.COMMOD_PURPOSEColumn] = value;
				}
			}
			public string DEST_CNTY {
				get {
					try {
						return ((string)(this[this.tableCommodity.DEST_CNTYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEST_CNTY\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.DEST_CNTYColumn] = value;
				}
			}
			public string MARK_NBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.MARK_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MARK_NBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.MARK_NBRColumn] = value;
				}
			}
			public string COST_CODE {
				get {
					try {
						return ((string)(this[this.tableCommodity.COST_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COST_CODE\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.COST_CODEColumn] = value;
				}
			}
			public string SERIAL_NBR {
				get {
					try {
						return ((string)(this[this.tableCommodity.SERIAL_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SERIAL_NBR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.SERIAL_NBRColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableCommodity.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableCommodity.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableCommodity.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'Commodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommodity.VISIBILITYColumn] = value;
				}
			}
			public bool IsCommodityIDNull() {
				return this.IsNull(this.tableCommodity.CommodityIDColumn);
			}
			public void SetCommodityIDNull() {
				this[this.tableCommodity.CommodityIDColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableCommodity.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableCommodity.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsSHORT_DESCNull() {
				return this.IsNull(this.tableCommodity.SHORT_DESCColumn);
			}
			public void SetSHORT_DESCNull() {
				this[this.tableCommodity.SHORT_DESCColumn] = Convert.DBNull;
			}
			public bool IsHS_CODENull() {
				return this.IsNull(this.tableCommodity.HS_CODEColumn);
			}
			public void SetHS_CODENull() {
				this[this.tableCommodity.HS_CODEColumn] = Convert.DBNull;
			}
			public bool IsCAT_NBRNull() {
				return this.IsNull(this.tableCommodity.CAT_NBRColumn);
			}
			public void SetCAT_NBRNull() {
				this[this.tableCommodity.CAT_NBRColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableCommodity.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableCommodity.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsUNIT_VALUENull() {
				return this.IsNull(this.tableCommodity.UNIT_VALUEColumn);
			}
			public void SetUNIT_VALUENull() {
				this[this.tableCommodity.UNIT_VALUEColumn] = Convert.DBNull;
			}
			public bool IsWEIGHTNull() {
				return this.IsNull(this.tableCommodity.WEIGHTColumn);
			}
			public void SetWEIGHTNull() {
				this[this.tableCommodity.WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWEIGHT_TYPNull() {
				return this.IsNull(this.tableCommodity.WEIGHT_TYPColumn);
			}
			public void SetWEIGHT_TYPNull() {
				this[this.tableCommodity.WEIGHT_TYPColumn] = Convert.DBNull;
			}
			public bool IsCNTY_MANNull() {
				return this.IsNull(this.tableCommodity.CNTY_MANColumn);
			}
			public void SetCNTY_MANNull() {
				this[this.tableCommodity.CNTY_MANColumn] = Convert.DBNull;
			}
			public bool IsEXPLIC_NBRNull() {
				return this.IsNull(this.tableCommodity.EXPLIC_NBRColumn);
			}
			public void SetEXPLIC_NBRNull() {
				this[this.tableCommodity.EXPLIC_NBRColumn] = Convert.DBNull;
			}
			public bool IsEXPLIC_DATNull() {
				return this.IsNull(this.tableCommodity.EXPLIC_DATColumn);
			}
			public void SetEXPLIC_DATNull() {
				this[this.tableCommodity.EXPLIC_DATColumn] = Convert.DBNull;
			}
			public bool IsIMPLIC_NBRNull() {
				return this.IsNull(this.tableCommodity.IMPLIC_NBRColumn);
			}
			public void SetIMPLIC_NBRNull() {
				this[this.tableCommodity.IMPLIC_NBRColumn] = Convert.DBNull;
			}
			public bool IsIMPLIC_DATNull() {
				return this.IsNull(this.tableCommodity.IMPLIC_DATColumn);
			}
			public void SetIMPLIC_DATNull() {
				this[this.tableCommodity.IMPLIC_DATColumn] = Convert.DBNull;
			}
			public bool IsEXPCARCTLNBRNull() {
				return this.IsNull(this.tableCommodity.EXPCARCTLNBRColumn);
			}
			public void SetEXPCARCTLNBRNull() {
				this[this.tableCommodity.EXPCARCTLNBRColumn] = Convert.DBNull;
			}
			public bool IsORG_GOODSNull() {
				return this.IsNull(this.tableCommodity.ORG_GOODSColumn);
			}
			public void SetORG_GOODSNull() {
				this[this.tableCommodity.ORG_GOODSColumn] = Convert.DBNull;
			}
			public bool IsCOMMOD_PURPOSENull() {
				return this.IsNull(this.tableCommodity.COMMOD_PURPOSEColumn);
			}
			public void SetCOMMOD_PURPOSENull() {
				this[this.tableCommodity.COMMOD_PURPOSEColumn] = Convert.DBNull;
			}
			public bool IsDEST_CNTYNull() {
				return this.IsNull(this.tableCommodity.DEST_CNTYColumn);
			}
			public void SetDEST_CNTYNull() {
				this[this.tableCommodity.DEST_CNTYColumn] = Convert.DBNull;
			}
			public bool IsMARK_NBRNull() {
				return this.IsNull(this.tableCommodity.MARK_NBRColumn);
			}
			public void SetMARK_NBRNull() {
				this[this.tableCommodity.MARK_NBRColumn] = Convert.DBNull;
			}
			public bool IsCOST_CODENull() {
				return this.IsNull(this.tableCommodity.COST_CODEColumn);
			}
			public void SetCOST_CODENull() {
				this[this.tableCommodity.COST_CODEColumn] = Convert.DBNull;
			}
			public bool IsSERIAL_NBRNull() {
				return this.IsNull(this.tableCommodity.SERIAL_NBRColumn);
			}
			public void SetSERIAL_NBRNull() {
				this[this.tableCommodity.SERIAL_NBRColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableCommodity.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableCommodity.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableCommodity.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableCommodity.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableCommodity.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableCommodity.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ShipmentOverviewDataTable : TypedTableBase<ShipmentOverviewRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnSENDER_ID;
			private DataColumn columnSHIP_REF;
			private DataColumn columnSHIP_DATE;
			private DataColumn columnREAL_SERV_ID;
			private DataColumn columnHISTORY_FLAG;
			private DataColumn columnIPD_MAWB_ID;
			private DataColumn columnIPD_MAWB_NBR;
			private DataColumn columnETD_STATUS;
			private DataColumn columnETD_SHIP_ERROR;
			private DataColumn columnETDSTATUS;
			private DataColumn columnCI_TYPE;
			private DataColumn columnPACKAGING;
			private DataColumn columnRECIPIENT_ID;
			private DataColumn columnSHIP_STAT;
			private DataColumn columnIsUploaded;
			private DataColumn columnETD_FLAG;
			private DataColumn columnTOT_PACKS;
			private DataColumn columnINTNL_FLAG;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnCNTY_CODE;
			private DataColumn columnSHIP_TYPE;
			private DataColumn columnIsReturn;
			private DataColumn columnDIA_FLAG;
			private DataColumn columnCOD_FLAG;
			private DataColumn columnIsExpressTag;
			private DataColumn columnIsEmailReturn;
			private DataColumn columnStatusEx;
			private DataColumn columnCITY;
			private DataColumn columnSENDER_COMP_NAME;
			private DataColumn columnSENDER_CNTY_CODE;
			private DataColumn columnRMA_NBR;
			private DataColumn columnIsIPDMaster;
			private DataColumn columnIsIPDCrn;
			private DataColumn columnIsIPDOvernightLetter;
			public ShipmentOverviewDataTable() : this(false) {
			}
			internal ShipmentOverviewDataTable(bool initExpressions) {
				this.TableName = "ShipmentOverview";
				this.BeginInit();
				this.InitClass();
				if ((initExpressions == true)) {
					this.InitExpressions();
				}
				this.EndInit();
			}
			internal ShipmentOverviewDataTable(DataTable table) {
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
			protected ShipmentOverviewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public DataColumn SHIP_REFColumn {
				get {
					return this.columnSHIP_REF;
				}
			}
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
				}
			}
			public DataColumn REAL_SERV_IDColumn {
				get {
					return this.columnREAL_SERV_ID;
				}
			}
			public DataColumn HISTORY_FLAGColumn {
				get {
					return this.columnHISTORY_FLAG;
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
			public DataColumn ETDSTATUSColumn {
				get {
					return this.columnETDSTATUS;
				}
			}
			public DataColumn CI_TYPEColumn {
				get {
					return this.columnCI_TYPE;
				}
			}
			public DataColumn PACKAGINGColumn {
				get {
					return this.columnPACKAGING;
				}
			}
			public DataColumn RECIPIENT_IDColumn {
				get {
					return this.columnRECIPIENT_ID;
				}
			}
			public DataColumn SHIP_STATColumn {
				get {
					return this.columnSHIP_STAT;
				}
			}
			public DataColumn IsUploadedColumn {
				get {
					return this.columnIsUploaded;
				}
			}
			public DataColumn ETD_FLAGColumn {
				get {
					return this.columnETD_FLAG;
				}
			}
			public DataColumn TOT_PACKSColumn {
				get {
					return this.columnTOT_PACKS;
				}
			}
			public DataColumn INTNL_FLAGColumn {
				get {
					return this.columnINTNL_FLAG;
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
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			public DataColumn SHIP_TYPEColumn {
				get {
					return this.columnSHIP_TYPE;
				}
			}
			public DataColumn IsReturnColumn {
				get {
					return this.columnIsReturn;
				}
			}
			public DataColumn DIA_FLAGColumn {
				get {
					return this.columnDIA_FLAG;
				}
			}
			public DataColumn COD_FLAGColumn {
				get {
					return this.columnCOD_FLAG;
				}
			}
			public DataColumn IsExpressTagColumn {
				get {
					return this.columnIsExpressTag;
				}
			}
			public DataColumn IsEmailReturnColumn {
				get {
					return this.columnIsEmailReturn;
				}
			}
			public DataColumn StatusExColumn {
				get {
					return this.columnStatusEx;
				}
			}
			public DataColumn CITYColumn {
				get {
					return this.columnCITY;
				}
			}
			public DataColumn SENDER_COMP_NAMEColumn {
				get {
					return this.columnSENDER_COMP_NAME;
				}
			}
			public DataColumn SENDER_CNTY_CODEColumn {
				get {
					return this.columnSENDER_CNTY_CODE;
				}
			}
			public DataColumn RMA_NBRColumn {
				get {
					return this.columnRMA_NBR;
				}
			}
			public DataColumn IsIPDMasterColumn {
				get {
					return this.columnIsIPDMaster;
				}
			}
			public DataColumn IsIPDCrnColumn {
				get {
					return this.columnIsIPDCrn;
				}
			}
			public DataColumn IsIPDOvernightLetterColumn {
				get {
					return this.columnIsIPDOvernightLetter;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ShipmentOverviewRow this[int index] {
				get {
					return ((ShipmentOverviewRow)(this.Rows[index]));
				}
			}
			public void AddShipmentOverviewRow(ShipmentOverviewRow row) {
				this.Rows.Add(row);
			}
			public ShipmentOverviewRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((ShipmentOverviewRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				ShipmentOverviewDataTable cln = ((ShipmentOverviewDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ShipmentOverviewDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnSENDER_ID = base.Columns["SENDER_ID"];
				this.columnSHIP_REF = base.Columns["SHIP_REF"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
				this.columnREAL_SERV_ID = base.Columns["REAL_SERV_ID"];
				this.columnHISTORY_FLAG = base.Columns["HISTORY_FLAG"];
				this.columnIPD_MAWB_ID = base.Columns["IPD_MAWB_ID"];
				this.columnIPD_MAWB_NBR = base.Columns["IPD_MAWB_NBR"];
				this.columnETD_STATUS = base.Columns["ETD_STATUS"];
				this.columnETD_SHIP_ERROR = base.Columns["ETD_SHIP_ERROR"];
				this.columnETDSTATUS = base.Columns["ETDSTATUS"];
				this.columnCI_TYPE = base.Columns["CI_TYPE"];
				this.columnPACKAGING = base.Columns["PACKAGING"];
				this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
				this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
				this.columnIsUploaded = base.Columns["IsUploaded"];
				this.columnETD_FLAG = base.Columns["ETD_FLAG"];
				this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
				this.columnINTNL_FLAG = base.Columns["INTNL_FLAG"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
				this.columnSHIP_TYPE = base.Columns["SHIP_TYPE"];
				this.columnIsReturn = base.Columns["IsReturn"];
				this.columnDIA_FLAG = base.Columns["DIA_FLAG"];
				this.columnCOD_FLAG = base.Columns["COD_FLAG"];
				this.columnIsExpressTag = base.Columns["IsExpressTag"];
				this.columnIsEmailReturn = base.Columns["IsEmailReturn"];
				this.columnStatusEx = base.Columns["StatusEx"];
				this.columnCITY = base.Columns["CITY"];
				this.columnSENDER_COMP_NAME = base.Columns["SENDER_COMP_NAME"];
				this.columnSENDER_CNTY_CODE = base.Columns["SENDER_CNTY_CODE"];
				this.columnRMA_NBR = base.Columns["RMA_NBR"];
				this.columnIsIPDMaster = base.Columns["IsIPDMaster"];
				this.columnIsIPDCrn = base.Columns["IsIPDCrn"];
				this.columnIsIPDOvernightLetter = base.Columns["IsIPDOvernightLetter"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnSENDER_ID = new DataColumn("SENDER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_ID);
				this.columnSHIP_REF = new DataColumn("SHIP_REF", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_REF);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.columnREAL_SERV_ID = new DataColumn("REAL_SERV_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnREAL_SERV_ID);
				this.columnHISTORY_FLAG = new DataColumn("HISTORY_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnHISTORY_FLAG);
				this.columnIPD_MAWB_ID = new DataColumn("IPD_MAWB_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_ID);
				this.columnIPD_MAWB_NBR = new DataColumn("IPD_MAWB_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_NBR);
				this.columnETD_STATUS = new DataColumn("ETD_STATUS", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnETD_STATUS);
				this.columnETD_SHIP_ERROR = new DataColumn("ETD_SHIP_ERROR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnETD_SHIP_ERROR);
				this.columnETDSTATUS = new DataColumn("ETDSTATUS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnETDSTATUS);
				this.columnCI_TYPE = new DataColumn("CI_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCI_TYPE);
				this.columnPACKAGING = new DataColumn("PACKAGING", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPACKAGING);
				this.columnRECIPIENT_ID = new DataColumn("RECIPIENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENT_ID);
				this.columnSHIP_STAT = new DataColumn("SHIP_STAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_STAT);
				this.columnIsUploaded = new DataColumn("IsUploaded", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsUploaded);
				this.columnETD_FLAG = new DataColumn("ETD_FLAG", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnETD_FLAG);
				this.columnTOT_PACKS = new DataColumn("TOT_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_PACKS);
				this.columnINTNL_FLAG = new DataColumn("INTNL_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnINTNL_FLAG);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.columnSHIP_TYPE = new DataColumn("SHIP_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_TYPE);
				this.columnIsReturn = new DataColumn("IsReturn", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsReturn);
				this.columnDIA_FLAG = new DataColumn("DIA_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnDIA_FLAG);
				this.columnCOD_FLAG = new DataColumn("COD_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnCOD_FLAG);
				this.columnIsExpressTag = new DataColumn("IsExpressTag", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsExpressTag);
				this.columnIsEmailReturn = new DataColumn("IsEmailReturn", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsEmailReturn);
				this.columnStatusEx = new DataColumn("StatusEx", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnStatusEx);
				this.columnCITY = new DataColumn("CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCITY);
				this.columnSENDER_COMP_NAME = new DataColumn("SENDER_COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_COMP_NAME);
				this.columnSENDER_CNTY_CODE = new DataColumn("SENDER_CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_CNTY_CODE);
				this.columnRMA_NBR = new DataColumn("RMA_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnRMA_NBR);
				this.columnIsIPDMaster = new DataColumn("IsIPDMaster", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsIPDMaster);
				this.columnIsIPDCrn = new DataColumn("IsIPDCrn", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsIPDCrn);
				this.columnIsIPDOvernightLetter = new DataColumn("IsIPDOvernightLetter", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnIsIPDOvernightLetter);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public ShipmentOverviewRow NewShipmentOverviewRow() {
				return ((ShipmentOverviewRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ShipmentOverviewRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ShipmentOverviewRow);
			}
			internal void InitExpressions() {
				this.IsIPDMasterColumn.Expression = "ISNULL(IPD_MAWB_NBR, '') <> '' AND IPD_MAWB_NBR = MASTER_NBR";
				this.IsIPDCrnColumn.Expression = "ISNULL(IPD_MAWB_NBR, '') <> '' AND IPD_MAWB_NBR <> MASTER_NBR";
				this.IsIPDOvernightLetterColumn.Expression = "ISNULL(IPD_MAWB_NBR, '') <> '' AND IPD_MAWB_NBR <> MASTER_NBR AND ISNULL(PACKAGING, '') = '01'";
			}
			public void RemoveShipmentOverviewRow(ShipmentOverviewRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ShipmentOverviewDataTable");
			}
		}
		public partial class ShipmentOverviewRow : DataRow {
			private ShipmentOverviewDataTable tableShipmentOverview;
			internal ShipmentOverviewRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableShipmentOverview = ((ShipmentOverviewDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableShipmentOverview.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableShipmentOverview.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.MASTER_NBRColumn] = value;
				}
			}
			public Guid SENDER_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipmentOverview.SENDER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_ID\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SENDER_IDColumn] = value;
				}
			}
			public string SHIP_REF {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.SHIP_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_REF\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SHIP_REFColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableShipmentOverview.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SHIP_DATEColumn] = value;
				}
			}
			public string REAL_SERV_ID {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.REAL_SERV_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.REAL_SERV_IDColumn] = value;
				}
			}
			public bool HISTORY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.HISTORY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HISTORY_FLAG\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.HISTORY_FLAGColumn] = value;
				}
			}
			public Guid IPD_MAWB_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipmentOverview.IPD_MAWB_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_ID\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IPD_MAWB_IDColumn] = value;
				}
			}
			public string IPD_MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.IPD_MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_NBR\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IPD_MAWB_NBRColumn] = value;
				}
			}
			public short ETD_STATUS {
				get {
					try {
						return ((short)(this[this.tableShipmentOverview.ETD_STATUSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_STATUS\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.ETD_STATUSColumn] = value;
				}
			}
			public string ETD_SHIP_ERROR {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.ETD_SHIP_ERRORColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_SHIP_ERROR\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.ETD_SHIP_ERRORColumn] = value;
				}
			}
			public string ETDSTATUS {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.ETDSTATUSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETDSTATUS\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.ETDSTATUSColumn] = value;
				}
			}
			public string CI_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.CI_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CI_TYPE\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.CI_TYPEColumn] = value;
				}
			}
			public string PACKAGING {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.PACKAGINGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACKAGING\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.PACKAGINGColumn] = value;
				}
			}
			public Guid RECIPIENT_ID {
				get {
					try {
						return ((Guid)(this[this.tableShipmentOverview.RECIPIENT_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RECIPIENT_ID\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.RECIPIENT_IDColumn] = value;
				}
			}
			public string SHIP_STAT {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.SHIP_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_STAT\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SHIP_STATColumn] = value;
				}
			}
			public bool IsUploaded {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsUploadedColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsUploaded\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsUploadedColumn] = value;
				}
			}
			public short ETD_FLAG {
				get {
					try {
						return ((short)(this[this.tableShipmentOverview.ETD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_FLAG\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.ETD_FLAGColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.TOT_PACKSColumn] = value;
				}
			}
			public bool INTNL_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.INTNL_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INTNL_FLAG\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.INTNL_FLAGColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.CONT_NAMEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.CNTY_CODEColumn] = value;
				}
			}
			public string SHIP_TYPE {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.SHIP_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_TYPE\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SHIP_TYPEColumn] = value;
				}
			}
			public bool IsReturn {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsReturnColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsReturn\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsReturnColumn] = value;
				}
			}
			public bool DIA_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.DIA_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIA_FLAG\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.DIA_FLAGColumn] = value;
				}
			}
			public bool COD_FLAG {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.COD_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COD_FLAG\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.COD_FLAGColumn] = value;
				}
			}
			public bool IsExpressTag {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsExpressTagColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsExpressTag\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsExpressTagColumn] = value;
				}
			}
			public bool IsEmailReturn {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsEmailReturnColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsEmailReturn\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsEmailReturnColumn] = value;
				}
			}
			public string StatusEx {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.StatusExColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'StatusEx\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.StatusExColumn] = value;
				}
			}
			public string CITY {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CITY\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.CITYColumn] = value;
				}
			}
			public string SENDER_COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.SENDER_COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_COMP_NAME\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SENDER_COMP_NAMEColumn] = value;
				}
			}
			public string SENDER_CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.SENDER_CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_CNTY_CODE\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.SENDER_CNTY_CODEColumn] = value;
				}
			}
			public string RMA_NBR {
				get {
					try {
						return ((string)(this[this.tableShipmentOverview.RMA_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'RMA_NBR\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.RMA_NBRColumn] = value;
				}
			}
			public bool IsIPDMaster {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsIPDMasterColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsIPDMaster\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsIPDMasterColumn] = value;
				}
			}
			public bool IsIPDCrn {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsIPDCrnColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsIPDCrn\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsIPDCrnColumn] = value;
				}
			}
			public bool IsIPDOvernightLetter {
				get {
					try {
						return ((bool)(this[this.tableShipmentOverview.IsIPDOvernightLetterColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IsIPDOvernightLetter\' in table \'ShipmentOverview\' is DBNull.", e);
					}
				}
				set {
					this[this.tableShipmentOverview.IsIPDOvernightLetterColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableShipmentOverview.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableShipmentOverview.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsSENDER_IDNull() {
				return this.IsNull(this.tableShipmentOverview.SENDER_IDColumn);
			}
			public void SetSENDER_IDNull() {
				this[this.tableShipmentOverview.SENDER_IDColumn] = Convert.DBNull;
			}
			public bool IsSHIP_REFNull() {
				return this.IsNull(this.tableShipmentOverview.SHIP_REFColumn);
			}
			public void SetSHIP_REFNull() {
				this[this.tableShipmentOverview.SHIP_REFColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableShipmentOverview.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableShipmentOverview.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_IDNull() {
				return this.IsNull(this.tableShipmentOverview.REAL_SERV_IDColumn);
			}
			public void SetREAL_SERV_IDNull() {
				this[this.tableShipmentOverview.REAL_SERV_IDColumn] = Convert.DBNull;
			}
			public bool IsHISTORY_FLAGNull() {
				return this.IsNull(this.tableShipmentOverview.HISTORY_FLAGColumn);
			}
			public void SetHISTORY_FLAGNull() {
				this[this.tableShipmentOverview.HISTORY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_IDNull() {
				return this.IsNull(this.tableShipmentOverview.IPD_MAWB_IDColumn);
			}
			public void SetIPD_MAWB_IDNull() {
				this[this.tableShipmentOverview.IPD_MAWB_IDColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_NBRNull() {
				return this.IsNull(this.tableShipmentOverview.IPD_MAWB_NBRColumn);
			}
			public void SetIPD_MAWB_NBRNull() {
				this[this.tableShipmentOverview.IPD_MAWB_NBRColumn] = Convert.DBNull;
			}
			public bool IsETD_STATUSNull() {
				return this.IsNull(this.tableShipmentOverview.ETD_STATUSColumn);
			}
			public void SetETD_STATUSNull() {
				this[this.tableShipmentOverview.ETD_STATUSColumn] = Convert.DBNull;
			}
			public bool IsETD_SHIP_ERRORNull() {
				return this.IsNull(this.tableShipmentOverview.ETD_SHIP_ERRORColumn);
			}
			public void SetETD_SHIP_ERRORNull() {
				this[this.tableShipmentOverview.ETD_SHIP_ERRORColumn] = Convert.DBNull;
			}
			public bool IsETDSTATUSNull() {
				return this.IsNull(this.tableShipmentOverview.ETDSTATUSColumn);
			}
			public void SetETDSTATUSNull() {
				this[this.tableShipmentOverview.ETDSTATUSColumn] = Convert.DBNull;
			}
			public bool IsCI_TYPENull() {
				return this.IsNull(this.tableShipmentOverview.CI_TYPEColumn);
			}
			public void SetCI_TYPENull() {
				this[this.tableShipmentOverview.CI_TYPEColumn] = Convert.DBNull;
			}
			public bool IsPACKAGINGNull() {
				return this.IsNull(this.tableShipmentOverview.PACKAGINGColumn);
			}
			public void SetPACKAGINGNull() {
				this[this.tableShipmentOverview.PACKAGINGColumn] = Convert.DBNull;
			}
			public bool IsRECIPIENT_IDNull() {
				return this.IsNull(this.tableShipmentOverview.RECIPIENT_IDColumn);
			}
			public void SetRECIPIENT_IDNull() {
				this[this.tableShipmentOverview.RECIPIENT_IDColumn] = Convert.DBNull;
			}
			public bool IsSHIP_STATNull() {
				return this.IsNull(this.tableShipmentOverview.SHIP_STATColumn);
			}
			public void SetSHIP_STATNull() {
				this[this.tableShipmentOverview.SHIP_STATColumn] = Convert.DBNull;
			}
			public bool IsIsUploadedNull() {
				return this.IsNull(this.tableShipmentOverview.IsUploadedColumn);
			}
			public void SetIsUploadedNull() {
				this[this.tableShipmentOverview.IsUploadedColumn] = Convert.DBNull;
			}
			public bool IsETD_FLAGNull() {
				return this.IsNull(this.tableShipmentOverview.ETD_FLAGColumn);
			}
			public void SetETD_FLAGNull() {
				this[this.tableShipmentOverview.ETD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableShipmentOverview.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableShipmentOverview.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsINTNL_FLAGNull() {
				return this.IsNull(this.tableShipmentOverview.INTNL_FLAGColumn);
			}
			public void SetINTNL_FLAGNull() {
				this[this.tableShipmentOverview.INTNL_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableShipmentOverview.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableShipmentOverview.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableShipmentOverview.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableShipmentOverview.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableShipmentOverview.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableShipmentOverview.CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_TYPENull() {
				return this.IsNull(this.tableShipmentOverview.SHIP_TYPEColumn);
			}
			public void SetSHIP_TYPENull() {
				this[this.tableShipmentOverview.SHIP_TYPEColumn] = Convert.DBNull;
			}
			public bool IsIsReturnNull() {
				return this.IsNull(this.tableShipmentOverview.IsReturnColumn);
			}
			public void SetIsReturnNull() {
				this[this.tableShipmentOverview.IsReturnColumn] = Convert.DBNull;
			}
			public bool IsDIA_FLAGNull() {
				return this.IsNull(this.tableShipmentOverview.DIA_FLAGColumn);
			}
			public void SetDIA_FLAGNull() {
				this[this.tableShipmentOverview.DIA_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCOD_FLAGNull() {
				return this.IsNull(this.tableShipmentOverview.COD_FLAGColumn);
			}
			public void SetCOD_FLAGNull() {
				this[this.tableShipmentOverview.COD_FLAGColumn] = Convert.DBNull;
			}
			public bool IsIsExpressTagNull() {
				return this.IsNull(this.tableShipmentOverview.IsExpressTagColumn);
			}
			public void SetIsExpressTagNull() {
				this[this.tableShipmentOverview.IsExpressTagColumn] = Convert.DBNull;
			}
			public bool IsIsEmailReturnNull() {
				return this.IsNull(this.tableShipmentOverview.IsEmailReturnColumn);
			}
			public void SetIsEmailReturnNull() {
				this[this.tableShipmentOverview.IsEmailReturnColumn] = Convert.DBNull;
			}
			public bool IsStatusExNull() {
				return this.IsNull(this.tableShipmentOverview.StatusExColumn);
			}
			public void SetStatusExNull() {
				this[this.tableShipmentOverview.StatusExColumn] = Convert.DBNull;
			}
			public bool IsCITYNull() {
				return this.IsNull(this.tableShipmentOverview.CITYColumn);
			}
			public void SetCITYNull() {
				this[this.tableShipmentOverview.CITYColumn] = Convert.DBNull;
			}
			public bool IsSENDER_COMP_NAMENull() {
				return this.IsNull(this.tableShipmentOverview.SENDER_COMP_NAMEColumn);
			}
			public void SetSENDER_COMP_NAMENull() {
				this[this.tableShipmentOverview.SENDER_COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsSENDER_CNTY_CODENull() {
				return this.IsNull(this.tableShipmentOverview.SENDER_CNTY_CODEColumn);
			}
			public void SetSENDER_CNTY_CODENull() {
				this[this.tableShipmentOverview.SENDER_CNTY_CODEColumn] = Convert.DBNull;
			}
			public bool IsRMA_NBRNull() {
				return this.IsNull(this.tableShipmentOverview.RMA_NBRColumn);
			}
			public void SetRMA_NBRNull() {
				this[this.tableShipmentOverview.RMA_NBRColumn] = Convert.DBNull;
			}
			public bool IsIsIPDMasterNull() {
				return this.IsNull(this.tableShipmentOverview.IsIPDMasterColumn);
			}
			public void SetIsIPDMasterNull() {
				this[this.tableShipmentOverview.IsIPDMasterColumn] = Convert.DBNull;
			}
			public bool IsIsIPDCrnNull() {
				return this.IsNull(this.tableShipmentOverview.IsIPDCrnColumn);
			}
			public void SetIsIPDCrnNull() {
				this[this.tableShipmentOverview.IsIPDCrnColumn] = Convert.DBNull;
			}
			public bool IsIsIPDOvernightLetterNull() {
				return this.IsNull(this.tableShipmentOverview.IsIPDOvernightLetterColumn);
			}
			public void SetIsIPDOvernightLetterNull() {
				this[this.tableShipmentOverview.IsIPDOvernightLetterColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class CommercialInvoiceCommentsDataTable : TypedTableBase<CommercialInvoiceCommentsRow> {
			private DataColumn columnCOMMENT_ID;
			private DataColumn columnCOMMENT_TEXT;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public CommercialInvoiceCommentsDataTable() {
				this.TableName = "CommercialInvoiceComments";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal CommercialInvoiceCommentsDataTable(DataTable table) {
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
			protected CommercialInvoiceCommentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn COMMENT_IDColumn {
				get {
					return this.columnCOMMENT_ID;
				}
			}
			public DataColumn COMMENT_TEXTColumn {
				get {
					return this.columnCOMMENT_TEXT;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public CommercialInvoiceCommentsRow this[int index] {
				get {
					return ((CommercialInvoiceCommentsRow)(this.Rows[index]));
				}
			}
			public void AddCommercialInvoiceCommentsRow(CommercialInvoiceCommentsRow row) {
				this.Rows.Add(row);
			}
			public CommercialInvoiceCommentsRow FindByCOMMENT_ID(Guid COMMENT_ID) {
				return ((CommercialInvoiceCommentsRow)(this.Rows.Find(new object[] {
							COMMENT_ID})));
			}
			public override DataTable Clone() {
				CommercialInvoiceCommentsDataTable cln = ((CommercialInvoiceCommentsDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new CommercialInvoiceCommentsDataTable();
			}
			internal void InitVars() {
				this.columnCOMMENT_ID = base.Columns["COMMENT_ID"];
				this.columnCOMMENT_TEXT = base.Columns["COMMENT_TEXT"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnCOMMENT_ID = new DataColumn("COMMENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMENT_ID);
				this.columnCOMMENT_TEXT = new DataColumn("COMMENT_TEXT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMMENT_TEXT);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnCOMMENT_ID}, true));
				this.columnCOMMENT_ID.AllowDBNull = false;
				this.columnCOMMENT_ID.Unique = true;
			}
			public CommercialInvoiceCommentsRow NewCommercialInvoiceCommentsRow() {
				return ((CommercialInvoiceCommentsRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new CommercialInvoiceCommentsRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(CommercialInvoiceCommentsRow);
			}
			public void RemoveCommercialInvoiceCommentsRow(CommercialInvoiceCommentsRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "CommercialInvoiceCommentsDataTable");
			}
		}
		public partial class CommercialInvoiceCommentsRow : DataRow {
			private CommercialInvoiceCommentsDataTable tableCommercialInvoiceComments;
			internal CommercialInvoiceCommentsRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableCommercialInvoiceComments = ((CommercialInvoiceCommentsDataTable)(this.Table));
			}
			public Guid COMMENT_ID {
				get {
					return ((Guid)(this[this.tableCommercialInvoiceComments.COMMENT_IDColumn]));
				}
				set {
					this[this.tableCommercialInvoiceComments.COMMENT_IDColumn] = value;
				}
			}
			public string COMMENT_TEXT {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoiceComments.COMMENT_TEXTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMMENT_TEXT\' in table \'CommercialInvoiceComments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoiceComments.COMMENT_TEXTColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableCommercialInvoiceComments.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'CommercialInvoiceComments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoiceComments.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoiceComments.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'CommercialInvoiceComments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoiceComments.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableCommercialInvoiceComments.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'CommercialInvoiceComments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableCommercialInvoiceComments.VISIBILITYColumn] = value;
				}
			}
			public bool IsCOMMENT_TEXTNull() {
				return this.IsNull(this.tableCommercialInvoiceComments.COMMENT_TEXTColumn);
			}
			public void SetCOMMENT_TEXTNull() {
				this[this.tableCommercialInvoiceComments.COMMENT_TEXTColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableCommercialInvoiceComments.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableCommercialInvoiceComments.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableCommercialInvoiceComments.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableCommercialInvoiceComments.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableCommercialInvoiceComments.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableCommercialInvoiceComments.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IPDCRNListDataTable : TypedTableBase<IPDCRNListRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnIPD_MAWB_ID;
			private DataColumn columnIPD_MAWB_NBR;
			private DataColumn columnSHIP_DATE;
			private DataColumn columnSHIP_STAT;
			private DataColumn columnTOT_PACKS;
			private DataColumn columnTOT_WEIGHT;
			private DataColumn columnCUST_VAL;
			private DataColumn columnCUR;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnCNTY_CODE;
			public IPDCRNListDataTable() {
				this.TableName = "IPDCRNList";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IPDCRNListDataTable(DataTable table) {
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
			protected IPDCRNListDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
				}
			}
			public DataColumn SHIP_STATColumn {
				get {
					return this.columnSHIP_STAT;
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
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IPDCRNListRow this[int index] {
				get {
					return ((IPDCRNListRow)(this.Rows[index]));
				}
			}
			public void AddIPDCRNListRow(IPDCRNListRow row) {
				this.Rows.Add(row);
			}
			public IPDCRNListRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((IPDCRNListRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				IPDCRNListDataTable cln = ((IPDCRNListDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IPDCRNListDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnIPD_MAWB_ID = base.Columns["IPD_MAWB_ID"];
				this.columnIPD_MAWB_NBR = base.Columns["IPD_MAWB_NBR"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
				this.columnSHIP_STAT = base.Columns["SHIP_STAT"];
				this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
				this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
				this.columnCUST_VAL = base.Columns["CUST_VAL"];
				this.columnCUR = base.Columns["CUR"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnIPD_MAWB_ID = new DataColumn("IPD_MAWB_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_ID);
				this.columnIPD_MAWB_NBR = new DataColumn("IPD_MAWB_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnIPD_MAWB_NBR);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.columnSHIP_STAT = new DataColumn("SHIP_STAT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_STAT);
				this.columnTOT_PACKS = new DataColumn("TOT_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_PACKS);
				this.columnTOT_WEIGHT = new DataColumn("TOT_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_WEIGHT);
				this.columnCUST_VAL = new DataColumn("CUST_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCUST_VAL);
				this.columnCUR = new DataColumn("CUR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCUR);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public IPDCRNListRow NewIPDCRNListRow() {
				return ((IPDCRNListRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IPDCRNListRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IPDCRNListRow);
			}
			public void RemoveIPDCRNListRow(IPDCRNListRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "IPDCRNListDataTable");
			}
		}
		public partial class IPDCRNListRow : DataRow {
			private IPDCRNListDataTable tableIPDCRNList;
			internal IPDCRNListRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIPDCRNList = ((IPDCRNListDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableIPDCRNList.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableIPDCRNList.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.MASTER_NBRColumn] = value;
				}
			}
			public Guid IPD_MAWB_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDCRNList.IPD_MAWB_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_ID\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.IPD_MAWB_IDColumn] = value;
				}
			}
			public string IPD_MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.IPD_MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IPD_MAWB_NBR\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.IPD_MAWB_NBRColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableIPDCRNList.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.SHIP_DATEColumn] = value;
				}
			}
			public string SHIP_STAT {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.SHIP_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_STAT\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.SHIP_STATColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.TOT_PACKSColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableIPDCRNList.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.TOT_WEIGHTColumn] = value;
				}
			}
			public decimal CUST_VAL {
				get {
					try {
						return ((decimal)(this[this.tableIPDCRNList.CUST_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUST_VAL\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.CUST_VALColumn] = value;
				}
			}
			public string CUR {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.CURColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUR\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.CURColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.CONT_NAMEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableIPDCRNList.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'IPDCRNList\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDCRNList.CNTY_CODEColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableIPDCRNList.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableIPDCRNList.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_IDNull() {
				return this.IsNull(this.tableIPDCRNList.IPD_MAWB_IDColumn);
			}
			public void SetIPD_MAWB_IDNull() {
				this[this.tableIPDCRNList.IPD_MAWB_IDColumn] = Convert.DBNull;
			}
			public bool IsIPD_MAWB_NBRNull() {
				return this.IsNull(this.tableIPDCRNList.IPD_MAWB_NBRColumn);
			}
			public void SetIPD_MAWB_NBRNull() {
				this[this.tableIPDCRNList.IPD_MAWB_NBRColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableIPDCRNList.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableIPDCRNList.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_STATNull() {
				return this.IsNull(this.tableIPDCRNList.SHIP_STATColumn);
			}
			public void SetSHIP_STATNull() {
				this[this.tableIPDCRNList.SHIP_STATColumn] = Convert.DBNull;
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableIPDCRNList.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableIPDCRNList.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tableIPDCRNList.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tableIPDCRNList.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsCUST_VALNull() {
				return this.IsNull(this.tableIPDCRNList.CUST_VALColumn);
			}
			public void SetCUST_VALNull() {
				this[this.tableIPDCRNList.CUST_VALColumn] = Convert.DBNull;
			}
			public bool IsCURNull() {
				return this.IsNull(this.tableIPDCRNList.CURColumn);
			}
			public void SetCURNull() {
				this[this.tableIPDCRNList.CURColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableIPDCRNList.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableIPDCRNList.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableIPDCRNList.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableIPDCRNList.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableIPDCRNList.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableIPDCRNList.CNTY_CODEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IPDShipmentOverviewDataTable : TypedTableBase<IPDShipmentOverviewRow> {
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
			private DataColumn columnOPENSHIPINDEX;
			private DataColumn columnEXPECTED_PACKS;
			private DataColumn columnSIGNATURE_TYPE;
			private DataColumn columnHISTORY_FLAG;
			private DataColumn columnICE_FLAG;
			private DataColumn columnNFC_FLAG;
			private DataColumn columnCOMP_ID;
			private DataColumn columnCOMP_NAME;
			private DataColumn columnCONT_NAME;
			private DataColumn columnCNTY_CODE;
			public IPDShipmentOverviewDataTable() {
				this.TableName = "IPDShipmentInProgress";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IPDShipmentOverviewDataTable(DataTable table) {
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
			protected IPDShipmentOverviewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public DataColumn CNTY_CODEColumn {
				get {
					return this.columnCNTY_CODE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IPDShipmentOverviewRow this[int index] {
				get {
					return ((IPDShipmentOverviewRow)(this.Rows[index]));
				}
			}
			public void AddIPDShipmentOverviewRow(IPDShipmentOverviewRow row) {
				this.Rows.Add(row);
			}
			public IPDShipmentOverviewRow FindByMAWB_ID(Guid MAWB_ID) {
				return ((IPDShipmentOverviewRow)(this.Rows.Find(new object[] {
							MAWB_ID})));
			}
			public override DataTable Clone() {
				IPDShipmentOverviewDataTable cln = ((IPDShipmentOverviewDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IPDShipmentOverviewDataTable();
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
				this.columnOPENSHIPINDEX = base.Columns["OPENSHIPINDEX"];
				this.columnEXPECTED_PACKS = base.Columns["EXPECTED_PACKS"];
				this.columnSIGNATURE_TYPE = base.Columns["SIGNATURE_TYPE"];
				this.columnHISTORY_FLAG = base.Columns["HISTORY_FLAG"];
				this.columnICE_FLAG = base.Columns["ICE_FLAG"];
				this.columnNFC_FLAG = base.Columns["NFC_FLAG"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
				this.columnCOMP_NAME = base.Columns["COMP_NAME"];
				this.columnCONT_NAME = base.Columns["CONT_NAME"];
				this.columnCNTY_CODE = base.Columns["CNTY_CODE"];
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
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.columnCOMP_NAME = new DataColumn("COMP_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_NAME);
				this.columnCONT_NAME = new DataColumn("CONT_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCONT_NAME);
				this.columnCNTY_CODE = new DataColumn("CNTY_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCNTY_CODE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnMAWB_ID}, true));
				this.columnMAWB_ID.AllowDBNull = false;
				this.columnMAWB_ID.Unique = true;
			}
			public IPDShipmentOverviewRow NewIPDShipmentOverviewRow() {
				return ((IPDShipmentOverviewRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IPDShipmentOverviewRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IPDShipmentOverviewRow);
			}
			public void RemoveIPDShipmentOverviewRow(IPDShipmentOverviewRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "IPDShipmentOverviewDataTable");
			}
		}
		public partial class IPDShipmentOverviewRow : DataRow {
			private IPDShipmentOverviewDataTable tableIPDShipmentInProgress;
			internal IPDShipmentOverviewRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIPDShipmentInProgress = ((IPDShipmentOverviewDataTable)(this.Table));
			}
			public Guid MAWB_ID {
				get {
					return ((Guid)(this[this.tableIPDShipmentInProgress.MAWB_IDColumn]));
				}
				set {
					this[this.tableIPDShipmentInProgress.MAWB_IDColumn] = value;
				}
			}
			public string MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MAWB_NBR\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.MAWB_NBRColumn] = value;
				}
			}
			public Guid SENDER_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDShipmentInProgress.SENDER_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SENDER_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SENDER_IDColumn] = value;
				}
			}
			public Guid IOR_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDShipmentInProgress.IOR_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'IOR_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.IOR_IDColumn] = value;
				}
			}
			public Guid ALT_RETURN_ID {
				get {
					try {
						return ((Guid)(this[this.tableIPDShipmentInProgress.ALT_RETURN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ALT_RETURN_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.ALT_RETURN_IDColumn] = value;
				}
			}
			public decimal CARRIAGE {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.CARRIAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CARRIAGE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CARRIAGEColumn] = value;
				}
			}
			public decimal CUST_VAL {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.CUST_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUST_VAL\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CUST_VALColumn] = value;
				}
			}
			public string CUR {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.CURColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUR\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CURColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableIPDShipmentInProgress.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SHIP_DATEColumn] = value;
				}
			}
			public string SHIP_REF {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.SHIP_REFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_REF\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SHIP_REFColumn] = value;
				}
			}
			public string DEPT_NOTE {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DEPT_NOTEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEPT_NOTE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DEPT_NOTEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DESCRIPColumn] = value;
				}
			}
			public string TRANS_PAY {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.TRANS_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_PAY\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.TRANS_PAYColumn] = value;
				}
			}
			public string TRANS_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.TRANS_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ACCT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.TRANS_ACCTColumn] = value;
				}
			}
			public string DT_PAY {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DT_PAYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_PAY\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DT_PAYColumn] = value;
				}
			}
			public string DT_ACCT {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DT_ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_ACCT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DT_ACCTColumn] = value;
				}
			}
			public string REAL_SERV_ID {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.REAL_SERV_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'REAL_SERV_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.REAL_SERV_IDColumn] = value;
				}
			}
			public string BOOKING_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.BOOKING_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'BOOKING_NBR\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.BOOKING_NBRColumn] = value;
				}
			}
			public bool CCI_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDShipmentInProgress.CCI_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CCI_FLAG\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CCI_FLAGColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.TOT_PACKSColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.TOT_WEIGHTColumn] = value;
				}
			}
			public string WEIGHT_TYP {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.WEIGHT_TYPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT_TYP\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.WEIGHT_TYPColumn] = value;
				}
			}
			public string HEIGHT {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.HEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HEIGHT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.HEIGHTColumn] = value;
				}
			}
			public string WIDTH {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.WIDTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WIDTH\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.WIDTHColumn] = value;
				}
			}
			public string LENGTH {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.LENGTHColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LENGTH\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.LENGTHColumn] = value;
				}
			}
			public decimal DIM_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.DIM_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DIM_WEIGHT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DIM_WEIGHTColumn] = value;
				}
			}
			public string URSA_PREF {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.URSA_PREFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_PREF\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.URSA_PREFColumn] = value;
				}
			}
			public string URSA_SUFF {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.URSA_SUFFColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'URSA_SUFF\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.URSA_SUFFColumn] = value;
				}
			}
			public bool SPOC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDShipmentInProgress.SPOC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SPOC_FLAG\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SPOC_FLAGColumn] = value;
				}
			}
			public string FORM_ID {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.FORM_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'FORM_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.FORM_IDColumn] = value;
				}
			}
			public string PACKAGING {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.PACKAGINGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACKAGING\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.PACKAGINGColumn] = value;
				}
			}
			public string DT_CRED {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DT_CREDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DT_CRED\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DT_CREDColumn] = value;
				}
			}
			public Guid PICK {
				get {
					try {
						return ((Guid)(this[this.tableIPDShipmentInProgress.PICKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PICK\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.PICKColumn] = value;
				}
			}
			public string SHIP_STAT {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.SHIP_STATColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_STAT\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SHIP_STATColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.UNIT_MEASColumn] = value;
				}
			}
			public string DG_TYPE {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.DG_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_TYPE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DG_TYPEColumn] = value;
				}
			}
			public string LOC_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.LOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LOC_NAME\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.LOC_NAMEColumn] = value;
				}
			}
			public string TRANS_ID {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.TRANS_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.TRANS_IDColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.VISIBILITYColumn] = value;
				}
			}
			public DateTime DEL_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableIPDShipmentInProgress.DEL_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DEL_DATE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.DEL_DATEColumn] = value;
				}
			}
			public string ASTRA {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.ASTRAColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ASTRA\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.ASTRAColumn] = value;
				}
			}
			public string OPENSHIPINDEX {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.OPENSHIPINDEXColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPENSHIPINDEX\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.OPENSHIPINDEXColumn] = value;
				}
			}
			public string EXPECTED_PACKS {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.EXPECTED_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'EXPECTED_PACKS\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.EXPECTED_PACKSColumn] = value;
				}
			}
			public decimal SIGNATURE_TYPE {
				get {
					try {
						return ((decimal)(this[this.tableIPDShipmentInProgress.SIGNATURE_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SIGNATURE_TYPE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.SIGNATURE_TYPEColumn] = value;
				}
			}
			public bool HISTORY_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDShipmentInProgress.HISTORY_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HISTORY_FLAG\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.HISTORY_FLAGColumn] = value;
				}
			}
			public bool ICE_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDShipmentInProgress.ICE_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ICE_FLAG\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.ICE_FLAGColumn] = value;
				}
			}
			public bool NFC_FLAG {
				get {
					try {
						return ((bool)(this[this.tableIPDShipmentInProgress.NFC_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NFC_FLAG\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.NFC_FLAGColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.COMP_IDColumn] = value;
				}
			}
			public string COMP_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.COMP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_NAME\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.COMP_NAMEColumn] = value;
				}
			}
			public string CONT_NAME {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.CONT_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CONT_NAME\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CONT_NAMEColumn] = value;
				}
			}
			public string CNTY_CODE {
				get {
					try {
						return ((string)(this[this.tableIPDShipmentInProgress.CNTY_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CNTY_CODE\' in table \'IPDShipmentInProgress\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDShipmentInProgress.CNTY_CODEColumn] = value;
				}
			}
			public bool IsMAWB_NBRNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.MAWB_NBRColumn);
			}
			public void SetMAWB_NBRNull() {
				this[this.tableIPDShipmentInProgress.MAWB_NBRColumn] = Convert.DBNull;
			}
			public bool IsSENDER_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SENDER_IDColumn);
			}
			public void SetSENDER_IDNull() {
				this[this.tableIPDShipmentInProgress.SENDER_IDColumn] = Convert.DBNull;
			}
			public bool IsIOR_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.IOR_IDColumn);
			}
			public void SetIOR_IDNull() {
				this[this.tableIPDShipmentInProgress.IOR_IDColumn] = Convert.DBNull;
			}
			public bool IsALT_RETURN_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.ALT_RETURN_IDColumn);
			}
			public void SetALT_RETURN_IDNull() {
				this[this.tableIPDShipmentInProgress.ALT_RETURN_IDColumn] = Convert.DBNull;
			}
			public bool IsCARRIAGENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CARRIAGEColumn);
			}
			public void SetCARRIAGENull() {
				this[this.tableIPDShipmentInProgress.CARRIAGEColumn] = Convert.DBNull;
			}
			public bool IsCUST_VALNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CUST_VALColumn);
			}
			public void SetCUST_VALNull() {
				this[this.tableIPDShipmentInProgress.CUST_VALColumn] = Convert.DBNull;
			}
			public bool IsCURNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CURColumn);
			}
			public void SetCURNull() {
				this[this.tableIPDShipmentInProgress.CURColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableIPDShipmentInProgress.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_REFNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SHIP_REFColumn);
			}
			public void SetSHIP_REFNull() {
				this[this.tableIPDShipmentInProgress.SHIP_REFColumn] = Convert.DBNull;
			}
			public bool IsDEPT_NOTENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DEPT_NOTEColumn);
			}
			public void SetDEPT_NOTENull() {
				this[this.tableIPDShipmentInProgress.DEPT_NOTEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableIPDShipmentInProgress.DESCRIPColumn] = Convert.DBNull;
			}
			public bool IsTRANS_PAYNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.TRANS_PAYColumn);
			}
			public void SetTRANS_PAYNull() {
				this[this.tableIPDShipmentInProgress.TRANS_PAYColumn] = Convert.DBNull;
			}
			public bool IsTRANS_ACCTNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.TRANS_ACCTColumn);
			}
			public void SetTRANS_ACCTNull() {
				this[this.tableIPDShipmentInProgress.TRANS_ACCTColumn] = Convert.DBNull;
			}
			public bool IsDT_PAYNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DT_PAYColumn);
			}
			public void SetDT_PAYNull() {
				this[this.tableIPDShipmentInProgress.DT_PAYColumn] = Convert.DBNull;
			}
			public bool IsDT_ACCTNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DT_ACCTColumn);
			}
			public void SetDT_ACCTNull() {
				this[this.tableIPDShipmentInProgress.DT_ACCTColumn] = Convert.DBNull;
			}
			public bool IsREAL_SERV_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.REAL_SERV_IDColumn);
			}
			public void SetREAL_SERV_IDNull() {
				this[this.tableIPDShipmentInProgress.REAL_SERV_IDColumn] = Convert.DBNull;
			}
			public bool IsBOOKING_NBRNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.BOOKING_NBRColumn);
			}
			public void SetBOOKING_NBRNull() {
				this[this.tableIPDShipmentInProgress.BOOKING_NBRColumn] = Convert.DBNull;
			}
			public bool IsCCI_FLAGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CCI_FLAGColumn);
			}
			public void SetCCI_FLAGNull() {
				this[this.tableIPDShipmentInProgress.CCI_FLAGColumn] = Convert.DBNull;
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableIPDShipmentInProgress.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tableIPDShipmentInProgress.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWEIGHT_TYPNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.WEIGHT_TYPColumn);
			}
			public void SetWEIGHT_TYPNull() {
				this[this.tableIPDShipmentInProgress.WEIGHT_TYPColumn] = Convert.DBNull;
			}
			public bool IsHEIGHTNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.HEIGHTColumn);
			}
			public void SetHEIGHTNull() {
				this[this.tableIPDShipmentInProgress.HEIGHTColumn] = Convert.DBNull;
			}
			public bool IsWIDTHNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.WIDTHColumn);
			}
			public void SetWIDTHNull() {
				this[this.tableIPDShipmentInProgress.WIDTHColumn] = Convert.DBNull;
			}
			public bool IsLENGTHNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.LENGTHColumn);
			}
			public void SetLENGTHNull() {
				this[this.tableIPDShipmentInProgress.LENGTHColumn] = Convert.DBNull;
			}
			public bool IsDIM_WEIGHTNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DIM_WEIGHTColumn);
			}
			public void SetDIM_WEIGHTNull() {
				this[this.tableIPDShipmentInProgress.DIM_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsURSA_PREFNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.URSA_PREFColumn);
			}
			public void SetURSA_PREFNull() {
				this[this.tableIPDShipmentInProgress.URSA_PREFColumn] = Convert.DBNull;
			}
			public bool IsURSA_SUFFNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.URSA_SUFFColumn);
			}
			public void SetURSA_SUFFNull() {
				this[this.tableIPDShipmentInProgress.URSA_SUFFColumn] = Convert.DBNull;
			}
			public bool IsSPOC_FLAGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SPOC_FLAGColumn);
			}
			public void SetSPOC_FLAGNull() {
				this[this.tableIPDShipmentInProgress.SPOC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsFORM_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.FORM_IDColumn);
			}
			public void SetFORM_IDNull() {
				this[this.tableIPDShipmentInProgress.FORM_IDColumn] = Convert.DBNull;
			}
			public bool IsPACKAGINGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.PACKAGINGColumn);
			}
			public void SetPACKAGINGNull() {
				this[this.tableIPDShipmentInProgress.PACKAGINGColumn] = Convert.DBNull;
			}
			public bool IsDT_CREDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DT_CREDColumn);
			}
			public void SetDT_CREDNull() {
				this[this.tableIPDShipmentInProgress.DT_CREDColumn] = Convert.DBNull;
			}
			public bool IsPICKNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.PICKColumn);
			}
			public void SetPICKNull() {
				this[this.tableIPDShipmentInProgress.PICKColumn] = Convert.DBNull;
			}
			public bool IsSHIP_STATNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SHIP_STATColumn);
			}
			public void SetSHIP_STATNull() {
				this[this.tableIPDShipmentInProgress.SHIP_STATColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableIPDShipmentInProgress.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsDG_TYPENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DG_TYPEColumn);
			}
			public void SetDG_TYPENull() {
				this[this.tableIPDShipmentInProgress.DG_TYPEColumn] = Convert.DBNull;
			}
			public bool IsLOC_NAMENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.LOC_NAMEColumn);
			}
			public void SetLOC_NAMENull() {
				this[this.tableIPDShipmentInProgress.LOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsTRANS_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.TRANS_IDColumn);
			}
			public void SetTRANS_IDNull() {
				this[this.tableIPDShipmentInProgress.TRANS_IDColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableIPDShipmentInProgress.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableIPDShipmentInProgress.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableIPDShipmentInProgress.VISIBILITYColumn] = Convert.DBNull;
			}
			public bool IsDEL_DATENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.DEL_DATEColumn);
			}
			public void SetDEL_DATENull() {
				this[this.tableIPDShipmentInProgress.DEL_DATEColumn] = Convert.DBNull;
			}
			public bool IsASTRANull() {
				return this.IsNull(this.tableIPDShipmentInProgress.ASTRAColumn);
			}
			public void SetASTRANull() {
				this[this.tableIPDShipmentInProgress.ASTRAColumn] = Convert.DBNull;
			}
			public bool IsOPENSHIPINDEXNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.OPENSHIPINDEXColumn);
			}
			public void SetOPENSHIPINDEXNull() {
				this[this.tableIPDShipmentInProgress.OPENSHIPINDEXColumn] = Convert.DBNull;
			}
			public bool IsEXPECTED_PACKSNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.EXPECTED_PACKSColumn);
			}
			public void SetEXPECTED_PACKSNull() {
				this[this.tableIPDShipmentInProgress.EXPECTED_PACKSColumn] = Convert.DBNull;
			}
			public bool IsSIGNATURE_TYPENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.SIGNATURE_TYPEColumn);
			}
			public void SetSIGNATURE_TYPENull() {
				this[this.tableIPDShipmentInProgress.SIGNATURE_TYPEColumn] = Convert.DBNull;
			}
			public bool IsHISTORY_FLAGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.HISTORY_FLAGColumn);
			}
			public void SetHISTORY_FLAGNull() {
				this[this.tableIPDShipmentInProgress.HISTORY_FLAGColumn] = Convert.DBNull;
			}
			public bool IsICE_FLAGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.ICE_FLAGColumn);
			}
			public void SetICE_FLAGNull() {
				this[this.tableIPDShipmentInProgress.ICE_FLAGColumn] = Convert.DBNull;
			}
			public bool IsNFC_FLAGNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.NFC_FLAGColumn);
			}
			public void SetNFC_FLAGNull() {
				this[this.tableIPDShipmentInProgress.NFC_FLAGColumn] = Convert.DBNull;
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableIPDShipmentInProgress.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableIPDShipmentInProgress.COMP_IDColumn] = Convert.DBNull;
			}
			public bool IsCOMP_NAMENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.COMP_NAMEColumn);
			}
			public void SetCOMP_NAMENull() {
				this[this.tableIPDShipmentInProgress.COMP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCONT_NAMENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CONT_NAMEColumn);
			}
			public void SetCONT_NAMENull() {
				this[this.tableIPDShipmentInProgress.CONT_NAMEColumn] = Convert.DBNull;
			}
			public bool IsCNTY_CODENull() {
				return this.IsNull(this.tableIPDShipmentInProgress.CNTY_CODEColumn);
			}
			public void SetCNTY_CODENull() {
				this[this.tableIPDShipmentInProgress.CNTY_CODEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SurchargeTypeDataTable : TypedTableBase<SurchargeTypeRow> {
			private DataColumn columnSURCHARGE_CODE;
			private DataColumn columnDESCRIP;
			public SurchargeTypeDataTable() {
				this.TableName = "SurchargeType";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SurchargeTypeDataTable(DataTable table) {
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
			protected SurchargeTypeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SURCHARGE_CODEColumn {
				get {
					return this.columnSURCHARGE_CODE;
				}
			}
			public DataColumn DESCRIPColumn {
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
			public SurchargeTypeRow this[int index] {
				get {
					return ((SurchargeTypeRow)(this.Rows[index]));
				}
			}
			public void AddSurchargeTypeRow(SurchargeTypeRow row) {
				this.Rows.Add(row);
			}
			public SurchargeTypeRow FindBySURCHARGE_CODE(string SURCHARGE_CODE) {
				return ((SurchargeTypeRow)(this.Rows.Find(new object[] {
							SURCHARGE_CODE})));
			}
			public override DataTable Clone() {
				SurchargeTypeDataTable cln = ((SurchargeTypeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SurchargeTypeDataTable();
			}
			internal void InitVars() {
				this.columnSURCHARGE_CODE = base.Columns["SURCHARGE_CODE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnSURCHARGE_CODE = new DataColumn("SURCHARGE_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSURCHARGE_CODE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSURCHARGE_CODE}, true));
				this.columnSURCHARGE_CODE.AllowDBNull = false;
				this.columnSURCHARGE_CODE.Unique = true;
			}
			public SurchargeTypeRow NewSurchargeTypeRow() {
				return ((SurchargeTypeRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SurchargeTypeRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SurchargeTypeRow);
			}
			public void RemoveSurchargeTypeRow(SurchargeTypeRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SurchargeTypeDataTable");
			}
		}
		public partial class SurchargeTypeRow : DataRow {
			private SurchargeTypeDataTable tableSurchargeType;
			internal SurchargeTypeRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSurchargeType = ((SurchargeTypeDataTable)(this.Table));
			}
			public string SURCHARGE_CODE {
				get {
					return ((string)(this[this.tableSurchargeType.SURCHARGE_CODEColumn]));
				}
				set {
					this[this.tableSurchargeType.SURCHARGE_CODEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableSurchargeType.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'SurchargeType\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSurchargeType.DESCRIPColumn] = value;
				}
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableSurchargeType.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableSurchargeType.DESCRIPColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ETDShipmentDataTable : TypedTableBase<ETDShipmentRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnSHIP_DATE;
			private DataColumn columnETD_STATUS;
			private DataColumn columnETD_SHIP_ERROR;
			private DataColumn columnACCT;
			public ETDShipmentDataTable() {
				this.TableName = "ETDShipment";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ETDShipmentDataTable(DataTable table) {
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
			protected ETDShipmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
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
			public DataColumn ACCTColumn {
				get {
					return this.columnACCT;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ETDShipmentRow this[int index] {
				get {
					return ((ETDShipmentRow)(this.Rows[index]));
				}
			}
			public void AddETDShipmentRow(ETDShipmentRow row) {
				this.Rows.Add(row);
			}
			public ETDShipmentRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((ETDShipmentRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				ETDShipmentDataTable cln = ((ETDShipmentDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ETDShipmentDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
				this.columnETD_STATUS = base.Columns["ETD_STATUS"];
				this.columnETD_SHIP_ERROR = base.Columns["ETD_SHIP_ERROR"];
				this.columnACCT = base.Columns["ACCT"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.columnETD_STATUS = new DataColumn("ETD_STATUS", typeof(short), null, MappingType.Element);
				base.Columns.Add(this.columnETD_STATUS);
				this.columnETD_SHIP_ERROR = new DataColumn("ETD_SHIP_ERROR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnETD_SHIP_ERROR);
				this.columnACCT = new DataColumn("ACCT", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnACCT);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public ETDShipmentRow NewETDShipmentRow() {
				return ((ETDShipmentRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ETDShipmentRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ETDShipmentRow);
			}
			public void RemoveETDShipmentRow(ETDShipmentRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ETDShipmentDataTable");
			}
		}
		public partial class ETDShipmentRow : DataRow {
			private ETDShipmentDataTable tableETDShipment;
			internal ETDShipmentRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableETDShipment = ((ETDShipmentDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableETDShipment.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableETDShipment.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableETDShipment.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'ETDShipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDShipment.MASTER_NBRColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableETDShipment.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'ETDShipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDShipment.SHIP_DATEColumn] = value;
				}
			}
			public short ETD_STATUS {
				get {
					try {
						return ((short)(this[this.tableETDShipment.ETD_STATUSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_STATUS\' in table \'ETDShipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDShipment.ETD_STATUSColumn] = value;
				}
			}
			public string ETD_SHIP_ERROR {
				get {
					try {
						return ((string)(this[this.tableETDShipment.ETD_SHIP_ERRORColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ETD_SHIP_ERROR\' in table \'ETDShipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDShipment.ETD_SHIP_ERRORColumn] = value;
				}
			}
			public string ACCT {
				get {
					try {
						return ((string)(this[this.tableETDShipment.ACCTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'ACCT\' in table \'ETDShipment\' is DBNull.", e);
					}
				}
				set {
					this[this.tableETDShipment.ACCTColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableETDShipment.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableETDShipment.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableETDShipment.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableETDShipment.SHIP_DATEColumn] = Convert.DBNull;
			}
			public bool IsETD_STATUSNull() {
				return this.IsNull(this.tableETDShipment.ETD_STATUSColumn);
			}
			public void SetETD_STATUSNull() {
				this[this.tableETDShipment.ETD_STATUSColumn] = Convert.DBNull;
			}
			public bool IsETD_SHIP_ERRORNull() {
				return this.IsNull(this.tableETDShipment.ETD_SHIP_ERRORColumn);
			}
			public void SetETD_SHIP_ERRORNull() {
				this[this.tableETDShipment.ETD_SHIP_ERRORColumn] = Convert.DBNull;
			}
			public bool IsACCTNull() {
				return this.IsNull(this.tableETDShipment.ACCTColumn);
			}
			public void SetACCTNull() {
				this[this.tableETDShipment.ACCTColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class DGCommodityDataTable : TypedTableBase<DGCommodityRow> {
			private DataColumn columnDG_COMMOD_ID;
			private DataColumn columnDG_COMMOD_CODE;
			private DataColumn columnUN_NUMBER;
			private DataColumn columnPROPER_SHIP_NAME;
			private DataColumn columnTECH_NAME;
			private DataColumn columnHAZARD_CLASS;
			private DataColumn columnPACK_GROUP;
			private DataColumn columnPACK_TYPE;
			private DataColumn columnNET_QUAN_PER_PACK;
			private DataColumn columnUNIT_MEAS;
			private DataColumn columnINNER_RECEP_SIZE;
			private DataColumn columnINNER_RECEP_UNIT_MEAS;
			private DataColumn columnGROUPNR;
			private DataColumn columnUSERID;
			private DataColumn columnVISIBILITY;
			public DGCommodityDataTable() {
				this.TableName = "DGCommodity";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal DGCommodityDataTable(DataTable table) {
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
			protected DGCommodityDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn DG_COMMOD_IDColumn {
				get {
					return this.columnDG_COMMOD_ID;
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public DGCommodityRow this[int index] {
				get {
					return ((DGCommodityRow)(this.Rows[index]));
				}
			}
			public void AddDGCommodityRow(DGCommodityRow row) {
				this.Rows.Add(row);
			}
			public DGCommodityRow FindByDG_COMMOD_ID(Guid DG_COMMOD_ID) {
				return ((DGCommodityRow)(this.Rows.Find(new object[] {
							DG_COMMOD_ID})));
			}
			public override DataTable Clone() {
				DGCommodityDataTable cln = ((DGCommodityDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new DGCommodityDataTable();
			}
			internal void InitVars() {
				this.columnDG_COMMOD_ID = base.Columns["DG_COMMOD_ID"];
				this.columnDG_COMMOD_CODE = base.Columns["DG_COMMOD_CODE"];
				this.columnUN_NUMBER = base.Columns["UN_NUMBER"];
				this.columnPROPER_SHIP_NAME = base.Columns["PROPER_SHIP_NAME"];
				this.columnTECH_NAME = base.Columns["TECH_NAME"];
				this.columnHAZARD_CLASS = base.Columns["HAZARD_CLASS"];
				this.columnPACK_GROUP = base.Columns["PACK_GROUP"];
				this.columnPACK_TYPE = base.Columns["PACK_TYPE"];
				this.columnNET_QUAN_PER_PACK = base.Columns["NET_QUAN_PER_PACK"];
				this.columnUNIT_MEAS = base.Columns["UNIT_MEAS"];
				this.columnINNER_RECEP_SIZE = base.Columns["INNER_RECEP_SIZE"];
				this.columnINNER_RECEP_UNIT_MEAS = base.Columns["INNER_RECEP_UNIT_MEAS"];
				this.columnGROUPNR = base.Columns["GROUPNR"];
				this.columnUSERID = base.Columns["USERID"];
				this.columnVISIBILITY = base.Columns["VISIBILITY"];
			}
			private void InitClass() {
				this.columnDG_COMMOD_ID = new DataColumn("DG_COMMOD_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDG_COMMOD_ID);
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
				this.columnNET_QUAN_PER_PACK = new DataColumn("NET_QUAN_PER_PACK", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnNET_QUAN_PER_PACK);
				this.columnUNIT_MEAS = new DataColumn("UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_MEAS);
				this.columnINNER_RECEP_SIZE = new DataColumn("INNER_RECEP_SIZE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnINNER_RECEP_SIZE);
				this.columnINNER_RECEP_UNIT_MEAS = new DataColumn("INNER_RECEP_UNIT_MEAS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnINNER_RECEP_UNIT_MEAS);
				this.columnGROUPNR = new DataColumn("GROUPNR", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnGROUPNR);
				this.columnUSERID = new DataColumn("USERID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnUSERID);
				this.columnVISIBILITY = new DataColumn("VISIBILITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnVISIBILITY);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnDG_COMMOD_ID}, true));
				this.columnDG_COMMOD_ID.AllowDBNull = false;
				this.columnDG_COMMOD_ID.Unique = true;
			}
			public DGCommodityRow NewDGCommodityRow() {
				return ((DGCommodityRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new DGCommodityRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(DGCommodityRow);
			}
			public void RemoveDGCommodityRow(DGCommodityRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "DGCommodityDataTable");
			}
		}
		public partial class DGCommodityRow : DataRow {
			private DGCommodityDataTable tableDGCommodity;
			internal DGCommodityRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableDGCommodity = ((DGCommodityDataTable)(this.Table));
			}
			public Guid DG_COMMOD_ID {
				get {
					return ((Guid)(this[this.tableDGCommodity.DG_COMMOD_IDColumn]));
				}
				set {
					this[this.tableDGCommodity.DG_COMMOD_IDColumn] = value;
				}
			}
			public string DG_COMMOD_CODE {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.DG_COMMOD_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DG_COMMOD_CODE\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.DG_COMMOD_CODEColumn] = value;
				}
			}
			public string UN_NUMBER {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.UN_NUMBERColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UN_NUMBER\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.UN_NUMBERColumn] = value;
				}
			}
			public string PROPER_SHIP_NAME {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.PROPER_SHIP_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PROPER_SHIP_NAME\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.PROPER_SHIP_NAMEColumn] = value;
				}
			}
			public string TECH_NAME {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.TECH_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TECH_NAME\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.TECH_NAMEColumn] = value;
				}
			}
			public string HAZARD_CLASS {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.HAZARD_CLASSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAZARD_CLASS\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.HAZARD_CLASSColumn] = value;
				}
			}
			public string PACK_GROUP {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.PACK_GROUPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_GROUP\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.PACK_GROUPColumn] = value;
				}
			}
			public string PACK_TYPE {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.PACK_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PACK_TYPE\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.PACK_TYPEColumn] = value;
				}
			}
			public decimal NET_QUAN_PER_PACK {
				get {
					try {
						return ((decimal)(this[this.tableDGCommodity.NET_QUAN_PER_PACKColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NET_QUAN_PER_PACK\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.NET_QUAN_PER_PACKColumn] = value;
				}
			}
			public string UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_MEAS\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.UNIT_MEASColumn] = value;
				}
			}
			public decimal INNER_RECEP_SIZE {
				get {
					try {
						return ((decimal)(this[this.tableDGCommodity.INNER_RECEP_SIZEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INNER_RECEP_SIZE\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.INNER_RECEP_SIZEColumn] = value;
				}
			}
			public string INNER_RECEP_UNIT_MEAS {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.INNER_RECEP_UNIT_MEASColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'INNER_RECEP_UNIT_MEAS\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.INNER_RECEP_UNIT_MEASColumn] = value;
				}
			}
			public decimal GROUPNR {
				get {
					try {
						return ((decimal)(this[this.tableDGCommodity.GROUPNRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'GROUPNR\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.GROUPNRColumn] = value;
				}
			}
			public string USERID {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.USERIDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'USERID\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.USERIDColumn] = value;
				}
			}
			public string VISIBILITY {
				get {
					try {
						return ((string)(this[this.tableDGCommodity.VISIBILITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'VISIBILITY\' in table \'DGCommodity\' is DBNull.", e);
					}
				}
				set {
					this[this.tableDGCommodity.VISIBILITYColumn] = value;
				}
			}
			public bool IsDG_COMMOD_CODENull() {
				return this.IsNull(this.tableDGCommodity.DG_COMMOD_CODEColumn);
			}
			public void SetDG_COMMOD_CODENull() {
				this[this.tableDGCommodity.DG_COMMOD_CODEColumn] = Convert.DBNull;
			}
			public bool IsUN_NUMBERNull() {
				return this.IsNull(this.tableDGCommodity.UN_NUMBERColumn);
			}
			public void SetUN_NUMBERNull() {
				this[this.tableDGCommodity.UN_NUMBERColumn] = Convert.DBNull;
			}
			public bool IsPROPER_SHIP_NAMENull() {
				return this.IsNull(this.tableDGCommodity.PROPER_SHIP_NAMEColumn);
			}
			public void SetPROPER_SHIP_NAMENull() {
				this[this.tableDGCommodity.PROPER_SHIP_NAMEColumn] = Convert.DBNull;
			}
			public bool IsTECH_NAMENull() {
				return this.IsNull(this.tableDGCommodity.TECH_NAMEColumn);
			}
			public void SetTECH_NAMENull() {
				this[this.tableDGCommodity.TECH_NAMEColumn] = Convert.DBNull;
			}
			public bool IsHAZARD_CLASSNull() {
				return this.IsNull(this.tableDGCommodity.HAZARD_CLASSColumn);
			}
			public void SetHAZARD_CLASSNull() {
				this[this.tableDGCommodity.HAZARD_CLASSColumn] = Convert.DBNull;
			}
			public bool IsPACK_GROUPNull() {
				return this.IsNull(this.tableDGCommodity.PACK_GROUPColumn);
			}
			public void SetPACK_GROUPNull() {
				this[this.tableDGCommodity.PACK_GROUPColumn] = Convert.DBNull;
			}
			public bool IsPACK_TYPENull() {
				return this.IsNull(this.tableDGCommodity.PACK_TYPEColumn);
			}
			public void SetPACK_TYPENull() {
				this[this.tableDGCommodity.PACK_TYPEColumn] = Convert.DBNull;
			}
			public bool IsNET_QUAN_PER_PACKNull() {
				return this.IsNull(this.tableDGCommodity.NET_QUAN_PER_PACKColumn);
			}
			public void SetNET_QUAN_PER_PACKNull() {
				this[this.tableDGCommodity.NET_QUAN_PER_PACKColumn] = Convert.DBNull;
			}
			public bool IsUNIT_MEASNull() {
				return this.IsNull(this.tableDGCommodity.UNIT_MEASColumn);
			}
			public void SetUNIT_MEASNull() {
				this[this.tableDGCommodity.UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsINNER_RECEP_SIZENull() {
				return this.IsNull(this.tableDGCommodity.INNER_RECEP_SIZEColumn);
			}
			public void SetINNER_RECEP_SIZENull() {
				this[this.tableDGCommodity.INNER_RECEP_SIZEColumn] = Convert.DBNull;
			}
			public bool IsINNER_RECEP_UNIT_MEASNull() {
				return this.IsNull(this.tableDGCommodity.INNER_RECEP_UNIT_MEASColumn);
			}
			public void SetINNER_RECEP_UNIT_MEASNull() {
				this[this.tableDGCommodity.INNER_RECEP_UNIT_MEASColumn] = Convert.DBNull;
			}
			public bool IsGROUPNRNull() {
				return this.IsNull(this.tableDGCommodity.GROUPNRColumn);
			}
			public void SetGROUPNRNull() {
				this[this.tableDGCommodity.GROUPNRColumn] = Convert.DBNull;
			}
			public bool IsUSERIDNull() {
				return this.IsNull(this.tableDGCommodity.USERIDColumn);
			}
			public void SetUSERIDNull() {
				this[this.tableDGCommodity.USERIDColumn] = Convert.DBNull;
			}
			public bool IsVISIBILITYNull() {
				return this.IsNull(this.tableDGCommodity.VISIBILITYColumn);
			}
			public void SetVISIBILITYNull() {
				this[this.tableDGCommodity.VISIBILITYColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SHIPMENTTOTALSDataTable : TypedTableBase<SHIPMENTTOTALSRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnTOT_PACKS;
			private DataColumn columnTOT_WEIGHT;
			private DataColumn columnCUST_VAL;
			private DataColumn columnCARRIAGE;
			public SHIPMENTTOTALSDataTable() {
				this.TableName = "SHIPMENTTOTALS";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SHIPMENTTOTALSDataTable(DataTable table) {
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
			protected SHIPMENTTOTALSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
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
			public DataColumn CUST_VALColumn {
				get {
					return this.columnCUST_VAL;
				}
			}
			public DataColumn CARRIAGEColumn {
				get {
					return this.columnCARRIAGE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public SHIPMENTTOTALSRow this[int index] {
				get {
					return ((SHIPMENTTOTALSRow)(this.Rows[index]));
				}
			}
			public void AddSHIPMENTTOTALSRow(SHIPMENTTOTALSRow row) {
				this.Rows.Add(row);
			}
			public SHIPMENTTOTALSRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((SHIPMENTTOTALSRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				SHIPMENTTOTALSDataTable cln = ((SHIPMENTTOTALSDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SHIPMENTTOTALSDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnTOT_PACKS = base.Columns["TOT_PACKS"];
				this.columnTOT_WEIGHT = base.Columns["TOT_WEIGHT"];
				this.columnCUST_VAL = base.Columns["CUST_VAL"];
				this.columnCARRIAGE = base.Columns["CARRIAGE"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnTOT_PACKS = new DataColumn("TOT_PACKS", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_PACKS);
				this.columnTOT_WEIGHT = new DataColumn("TOT_WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_WEIGHT);
				this.columnCUST_VAL = new DataColumn("CUST_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCUST_VAL);
				this.columnCARRIAGE = new DataColumn("CARRIAGE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnCARRIAGE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public SHIPMENTTOTALSRow NewSHIPMENTTOTALSRow() {
				return ((SHIPMENTTOTALSRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SHIPMENTTOTALSRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SHIPMENTTOTALSRow);
			}
			public void RemoveSHIPMENTTOTALSRow(SHIPMENTTOTALSRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SHIPMENTTOTALSDataTable");
			}
		}
		public partial class SHIPMENTTOTALSRow : DataRow {
			private SHIPMENTTOTALSDataTable tableSHIPMENTTOTALS;
			internal SHIPMENTTOTALSRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSHIPMENTTOTALS = ((SHIPMENTTOTALSDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableSHIPMENTTOTALS.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableSHIPMENTTOTALS.SHIPMEN_IDColumn] = value;
				}
			}
			public string TOT_PACKS {
				get {
					try {
						return ((string)(this[this.tableSHIPMENTTOTALS.TOT_PACKSColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_PACKS\' in table \'SHIPMENTTOTALS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTTOTALS.TOT_PACKSColumn] = value;
				}
			}
			public decimal TOT_WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tableSHIPMENTTOTALS.TOT_WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_WEIGHT\' in table \'SHIPMENTTOTALS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTTOTALS.TOT_WEIGHTColumn] = value;
				}
			}
			public decimal CUST_VAL {
				get {
					try {
						return ((decimal)(this[this.tableSHIPMENTTOTALS.CUST_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CUST_VAL\' in table \'SHIPMENTTOTALS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTTOTALS.CUST_VALColumn] = value;
				}
			}
			public decimal CARRIAGE {
				get {
					try {
						return ((decimal)(this[this.tableSHIPMENTTOTALS.CARRIAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CARRIAGE\' in table \'SHIPMENTTOTALS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTTOTALS.CARRIAGEColumn] = value;
				}
			}
			public bool IsTOT_PACKSNull() {
				return this.IsNull(this.tableSHIPMENTTOTALS.TOT_PACKSColumn);
			}
			public void SetTOT_PACKSNull() {
				this[this.tableSHIPMENTTOTALS.TOT_PACKSColumn] = Convert.DBNull;
			}
			public bool IsTOT_WEIGHTNull() {
				return this.IsNull(this.tableSHIPMENTTOTALS.TOT_WEIGHTColumn);
			}
			public void SetTOT_WEIGHTNull() {
				this[this.tableSHIPMENTTOTALS.TOT_WEIGHTColumn] = Convert.DBNull;
			}
			public bool IsCUST_VALNull() {
				return this.IsNull(this.tableSHIPMENTTOTALS.CUST_VALColumn);
			}
			public void SetCUST_VALNull() {
				this[this.tableSHIPMENTTOTALS.CUST_VALColumn] = Convert.DBNull;
			}
			public bool IsCARRIAGENull() {
				return this.IsNull(this.tableSHIPMENTTOTALS.CARRIAGEColumn);
			}
			public void SetCARRIAGENull() {
				this[this.tableSHIPMENTTOTALS.CARRIAGEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PACKCOMUNITDataTable : TypedTableBase<PACKCOMUNITRow> {
			private DataColumn columnPACKCOM_ID;
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnUNIT_QTY;
			private DataColumn columnUNIT_VALUE;
			private DataColumn columnTOT_VAL;
			public PACKCOMUNITDataTable() {
				this.TableName = "PACKCOMUNIT";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PACKCOMUNITDataTable(DataTable table) {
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
			protected PACKCOMUNITDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACKCOM_IDColumn {
				get {
					return this.columnPACKCOM_ID;
				}
			}
			public DataColumn SHIPMEN_IDColumn {
				get {
					return this.columnSHIPMEN_ID;
				}
			}
			public DataColumn UNIT_QTYColumn {
				get {
					return this.columnUNIT_QTY;
				}
			}
			public DataColumn UNIT_VALUEColumn {
				get {
					return this.columnUNIT_VALUE;
				}
			}
			public DataColumn TOT_VALColumn {
				get {
					return this.columnTOT_VAL;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PACKCOMUNITRow this[int index] {
				get {
					return ((PACKCOMUNITRow)(this.Rows[index]));
				}
			}
			public void AddPACKCOMUNITRow(PACKCOMUNITRow row) {
				this.Rows.Add(row);
			}
			public PACKCOMUNITRow FindByPACKCOM_ID(Guid PACKCOM_ID) {
				return ((PACKCOMUNITRow)(this.Rows.Find(new object[] {
							PACKCOM_ID})));
			}
			public override DataTable Clone() {
				PACKCOMUNITDataTable cln = ((PACKCOMUNITDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PACKCOMUNITDataTable();
			}
			internal void InitVars() {
				this.columnPACKCOM_ID = base.Columns["PACKCOM_ID"];
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnUNIT_QTY = base.Columns["UNIT_QTY"];
				this.columnUNIT_VALUE = base.Columns["UNIT_VALUE"];
				this.columnTOT_VAL = base.Columns["TOT_VAL"];
			}
			private void InitClass() {
				this.columnPACKCOM_ID = new DataColumn("PACKCOM_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACKCOM_ID);
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnUNIT_QTY = new DataColumn("UNIT_QTY", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_QTY);
				this.columnUNIT_VALUE = new DataColumn("UNIT_VALUE", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnUNIT_VALUE);
				this.columnTOT_VAL = new DataColumn("TOT_VAL", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnTOT_VAL);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACKCOM_ID}, true));
				this.columnPACKCOM_ID.AllowDBNull = false;
				this.columnPACKCOM_ID.Unique = true;
			}
			public PACKCOMUNITRow NewPACKCOMUNITRow() {
				return ((PACKCOMUNITRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PACKCOMUNITRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PACKCOMUNITRow);
			}
			public void RemovePACKCOMUNITRow(PACKCOMUNITRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "PACKCOMUNITDataTable");
			}
		}
		public partial class PACKCOMUNITRow : DataRow {
			private PACKCOMUNITDataTable tablePACKCOMUNIT;
			internal PACKCOMUNITRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePACKCOMUNIT = ((PACKCOMUNITDataTable)(this.Table));
			}
			public Guid PACKCOM_ID {
				get {
					return ((Guid)(this[this.tablePACKCOMUNIT.PACKCOM_IDColumn]));
				}
				set {
					this[this.tablePACKCOMUNIT.PACKCOM_IDColumn] = value;
				}
			}
			public Guid SHIPMEN_ID {
				get {
					try {
						return ((Guid)(this[this.tablePACKCOMUNIT.SHIPMEN_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIPMEN_ID\' in table \'PACKCOMUNIT\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePACKCOMUNIT.SHIPMEN_IDColumn] = value;
				}
			}
			public decimal UNIT_QTY {
				get {
					try {
						return ((decimal)(this[this.tablePACKCOMUNIT.UNIT_QTYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_QTY\' in table \'PACKCOMUNIT\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePACKCOMUNIT.UNIT_QTYColumn] = value;
				}
			}
			public decimal UNIT_VALUE {
				get {
					try {
						return ((decimal)(this[this.tablePACKCOMUNIT.UNIT_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'UNIT_VALUE\' in table \'PACKCOMUNIT\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePACKCOMUNIT.UNIT_VALUEColumn] = value;
				}
			}
			public decimal TOT_VAL {
				get {
					try {
						return ((decimal)(this[this.tablePACKCOMUNIT.TOT_VALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TOT_VAL\' in table \'PACKCOMUNIT\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePACKCOMUNIT.TOT_VALColumn] = value;
				}
			}
			public bool IsSHIPMEN_IDNull() {
				return this.IsNull(this.tablePACKCOMUNIT.SHIPMEN_IDColumn);
			}
			public void SetSHIPMEN_IDNull() {
				this[this.tablePACKCOMUNIT.SHIPMEN_IDColumn] = Convert.DBNull;
			}
			public bool IsUNIT_QTYNull() {
				return this.IsNull(this.tablePACKCOMUNIT.UNIT_QTYColumn);
			}
			public void SetUNIT_QTYNull() {
				this[this.tablePACKCOMUNIT.UNIT_QTYColumn] = Convert.DBNull;
			}
			public bool IsUNIT_VALUENull() {
				return this.IsNull(this.tablePACKCOMUNIT.UNIT_VALUEColumn);
			}
			public void SetUNIT_VALUENull() {
				this[this.tablePACKCOMUNIT.UNIT_VALUEColumn] = Convert.DBNull;
			}
			public bool IsTOT_VALNull() {
				return this.IsNull(this.tablePACKCOMUNIT.TOT_VALColumn);
			}
			public void SetTOT_VALNull() {
				this[this.tablePACKCOMUNIT.TOT_VALColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IPDMASTERIDDataTable : TypedTableBase<IPDMASTERIDRow> {
			private DataColumn columnMAWB_ID;
			private DataColumn columnMAWB_NBR;
			public IPDMASTERIDDataTable() {
				this.TableName = "IPDMASTERID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IPDMASTERIDDataTable(DataTable table) {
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
			protected IPDMASTERIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IPDMASTERIDRow this[int index] {
				get {
					return ((IPDMASTERIDRow)(this.Rows[index]));
				}
			}
			public void AddIPDMASTERIDRow(IPDMASTERIDRow row) {
				this.Rows.Add(row);
			}
			public IPDMASTERIDRow FindByMAWB_ID(Guid MAWB_ID) {
				return ((IPDMASTERIDRow)(this.Rows.Find(new object[] {
							MAWB_ID})));
			}
			public override DataTable Clone() {
				IPDMASTERIDDataTable cln = ((IPDMASTERIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IPDMASTERIDDataTable();
			}
			internal void InitVars() {
				this.columnMAWB_ID = base.Columns["MAWB_ID"];
				this.columnMAWB_NBR = base.Columns["MAWB_NBR"];
			}
			private void InitClass() {
				this.columnMAWB_ID = new DataColumn("MAWB_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnMAWB_ID);
				this.columnMAWB_NBR = new DataColumn("MAWB_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMAWB_NBR);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnMAWB_ID}, true));
				this.columnMAWB_ID.AllowDBNull = false;
				this.columnMAWB_ID.Unique = true;
			}
			public IPDMASTERIDRow NewIPDMASTERIDRow() {
				return ((IPDMASTERIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IPDMASTERIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IPDMASTERIDRow);
			}
			public void RemoveIPDMASTERIDRow(IPDMASTERIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "IPDMASTERIDDataTable");
			}
		}
		public partial class IPDMASTERIDRow : DataRow {
			private IPDMASTERIDDataTable tableIPDMASTERID;
			internal IPDMASTERIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIPDMASTERID = ((IPDMASTERIDDataTable)(this.Table));
			}
			public Guid MAWB_ID {
				get {
					return ((Guid)(this[this.tableIPDMASTERID.MAWB_IDColumn]));
				}
				set {
					this[this.tableIPDMASTERID.MAWB_IDColumn] = value;
				}
			}
			public string MAWB_NBR {
				get {
					try {
						return ((string)(this[this.tableIPDMASTERID.MAWB_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MAWB_NBR\' in table \'IPDMASTERID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIPDMASTERID.MAWB_NBRColumn] = value;
				}
			}
			public bool IsMAWB_NBRNull() {
				return this.IsNull(this.tableIPDMASTERID.MAWB_NBRColumn);
			}
			public void SetMAWB_NBRNull() {
				this[this.tableIPDMASTERID.MAWB_NBRColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SHIPMENIDDataTable : TypedTableBase<SHIPMENIDRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			public SHIPMENIDDataTable() {
				this.TableName = "SHIPMENID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SHIPMENIDDataTable(DataTable table) {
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
			protected SHIPMENIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public SHIPMENIDRow this[int index] {
				get {
					return ((SHIPMENIDRow)(this.Rows[index]));
				}
			}
			public void AddSHIPMENIDRow(SHIPMENIDRow row) {
				this.Rows.Add(row);
			}
			public SHIPMENIDRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((SHIPMENIDRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				SHIPMENIDDataTable cln = ((SHIPMENIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SHIPMENIDDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public SHIPMENIDRow NewSHIPMENIDRow() {
				return ((SHIPMENIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SHIPMENIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SHIPMENIDRow);
			}
			public void RemoveSHIPMENIDRow(SHIPMENIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SHIPMENIDDataTable");
			}
		}
		public partial class SHIPMENIDRow : DataRow {
			private SHIPMENIDDataTable tableSHIPMENID;
			internal SHIPMENIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSHIPMENID = ((SHIPMENIDDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableSHIPMENID.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableSHIPMENID.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableSHIPMENID.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'SHIPMENID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENID.MASTER_NBRColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableSHIPMENID.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableSHIPMENID.MASTER_NBRColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class RECIPIDDataTable : TypedTableBase<RECIPIDRow> {
			private DataColumn columnRECIPIENT_ID;
			private DataColumn columnCOMP_ID;
			public RECIPIDDataTable() {
				this.TableName = "RECIPID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal RECIPIDDataTable(DataTable table) {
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
			protected RECIPIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public RECIPIDRow this[int index] {
				get {
					return ((RECIPIDRow)(this.Rows[index]));
				}
			}
			public void AddRECIPIDRow(RECIPIDRow row) {
				this.Rows.Add(row);
			}
			public RECIPIDRow FindByRECIPIENT_ID(Guid RECIPIENT_ID) {
				return ((RECIPIDRow)(this.Rows.Find(new object[] {
							RECIPIENT_ID})));
			}
			public override DataTable Clone() {
				RECIPIDDataTable cln = ((RECIPIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new RECIPIDDataTable();
			}
			internal void InitVars() {
				this.columnRECIPIENT_ID = base.Columns["RECIPIENT_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
			}
			private void InitClass() {
				this.columnRECIPIENT_ID = new DataColumn("RECIPIENT_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnRECIPIENT_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnRECIPIENT_ID}, true));
				this.columnRECIPIENT_ID.AllowDBNull = false;
				this.columnRECIPIENT_ID.Unique = true;
			}
			public RECIPIDRow NewRECIPIDRow() {
				return ((RECIPIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new RECIPIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(RECIPIDRow);
			}
			public void RemoveRECIPIDRow(RECIPIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "RECIPIDDataTable");
			}
		}
		public partial class RECIPIDRow : DataRow {
			private RECIPIDDataTable tableRECIPID;
			internal RECIPIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableRECIPID = ((RECIPIDDataTable)(this.Table));
			}
			public Guid RECIPIENT_ID {
				get {
					return ((Guid)(this[this.tableRECIPID.RECIPIENT_IDColumn]));
				}
				set {
					this[this.tableRECIPID.RECIPIENT_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableRECIPID.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'RECIPID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableRECIPID.COMP_IDColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableRECIPID.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableRECIPID.COMP_IDColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PICKUPIDDataTable : TypedTableBase<PICKUPIDRow> {
			private DataColumn columnPICK;
			public PICKUPIDDataTable() {
				this.TableName = "PICKUPID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PICKUPIDDataTable(DataTable table) {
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
			protected PICKUPIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PICKColumn {
				get {
					return this.columnPICK;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PICKUPIDRow this[int index] {
				get {
					return ((PICKUPIDRow)(this.Rows[index]));
				}
			}
			public void AddPICKUPIDRow(PICKUPIDRow row) {
				this.Rows.Add(row);
			}
			public PICKUPIDRow FindByPICK(Guid PICK) {
				return ((PICKUPIDRow)(this.Rows.Find(new object[] {
							PICK})));
			}
			public override DataTable Clone() {
				PICKUPIDDataTable cln = ((PICKUPIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PICKUPIDDataTable();
			}
			internal void InitVars() {
				this.columnPICK = base.Columns["PICK"];
			}
			private void InitClass() {
				this.columnPICK = new DataColumn("PICK", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPICK);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPICK}, true));
				this.columnPICK.AllowDBNull = false;
				this.columnPICK.Unique = true;
			}
			public PICKUPIDRow NewPICKUPIDRow() {
				return ((PICKUPIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PICKUPIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PICKUPIDRow);
			}
			public void RemovePICKUPIDRow(PICKUPIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "PICKUPIDDataTable");
			}
		}
		public partial class PICKUPIDRow : DataRow {
			private PICKUPIDDataTable tablePICKUPID;
			internal PICKUPIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePICKUPID = ((PICKUPIDDataTable)(this.Table));
			}
			public Guid PICK {
				get {
					return ((Guid)(this[this.tablePICKUPID.PICKColumn]));
				}
				set {
					this[this.tablePICKUPID.PICKColumn] = value;
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class IMPORTIDDataTable : TypedTableBase<IMPORTIDRow> {
			private DataColumn columnIMPORTER_ID;
			private DataColumn columnCOMP_ID;
			public IMPORTIDDataTable() {
				this.TableName = "IMPORTID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal IMPORTIDDataTable(DataTable table) {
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
			protected IMPORTIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public IMPORTIDRow this[int index] {
				get {
					return ((IMPORTIDRow)(this.Rows[index]));
				}
			}
			public void AddIMPORTIDRow(IMPORTIDRow row) {
				this.Rows.Add(row);
			}
			public IMPORTIDRow FindByIMPORTER_ID(Guid IMPORTER_ID) {
				return ((IMPORTIDRow)(this.Rows.Find(new object[] {
							IMPORTER_ID})));
			}
			public override DataTable Clone() {
				IMPORTIDDataTable cln = ((IMPORTIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new IMPORTIDDataTable();
			}
			internal void InitVars() {
				this.columnIMPORTER_ID = base.Columns["IMPORTER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
			}
			private void InitClass() {
				this.columnIMPORTER_ID = new DataColumn("IMPORTER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnIMPORTER_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnIMPORTER_ID}, true));
				this.columnIMPORTER_ID.AllowDBNull = false;
				this.columnIMPORTER_ID.Unique = true;
			}
			public IMPORTIDRow NewIMPORTIDRow() {
				return ((IMPORTIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new IMPORTIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(IMPORTIDRow);
			}
			public void RemoveIMPORTIDRow(IMPORTIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "IMPORTIDDataTable");
			}
		}
		public partial class IMPORTIDRow : DataRow {
			private IMPORTIDDataTable tableIMPORTID;
			internal IMPORTIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableIMPORTID = ((IMPORTIDDataTable)(this.Table));
			}
			public Guid IMPORTER_ID {
				get {
					return ((Guid)(this[this.tableIMPORTID.IMPORTER_IDColumn]));
				}
				set {
					this[this.tableIMPORTID.IMPORTER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableIMPORTID.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'IMPORTID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableIMPORTID.COMP_IDColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableIMPORTID.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableIMPORTID.COMP_IDColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class BROKERIDDataTable : TypedTableBase<BROKERIDRow> {
			private DataColumn columnBROKER_ID;
			private DataColumn columnCOMP_ID;
			public BROKERIDDataTable() {
				this.TableName = "BROKERID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal BROKERIDDataTable(DataTable table) {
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
			protected BROKERIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public BROKERIDRow this[int index] {
				get {
					return ((BROKERIDRow)(this.Rows[index]));
				}
			}
			public void AddBROKERIDRow(BROKERIDRow row) {
				this.Rows.Add(row);
			}
			public BROKERIDRow FindByBROKER_ID(Guid BROKER_ID) {
				return ((BROKERIDRow)(this.Rows.Find(new object[] {
							BROKER_ID})));
			}
			public override DataTable Clone() {
				BROKERIDDataTable cln = ((BROKERIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new BROKERIDDataTable();
			}
			internal void InitVars() {
				this.columnBROKER_ID = base.Columns["BROKER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
			}
			private void InitClass() {
				this.columnBROKER_ID = new DataColumn("BROKER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnBROKER_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnBROKER_ID}, true));
				this.columnBROKER_ID.AllowDBNull = false;
				this.columnBROKER_ID.Unique = true;
			}
			public BROKERIDRow NewBROKERIDRow() {
				return ((BROKERIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new BROKERIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(BROKERIDRow);
			}
			public void RemoveBROKERIDRow(BROKERIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "BROKERIDDataTable");
			}
		}
		public partial class BROKERIDRow : DataRow {
			private BROKERIDDataTable tableBROKERID;
			internal BROKERIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableBROKERID = ((BROKERIDDataTable)(this.Table));
			}
			public Guid BROKER_ID {
				get {
					return ((Guid)(this[this.tableBROKERID.BROKER_IDColumn]));
				}
				set {
					this[this.tableBROKERID.BROKER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableBROKERID.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'BROKERID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableBROKERID.COMP_IDColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableBROKERID.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableBROKERID.COMP_IDColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SENDERIDDataTable : TypedTableBase<SENDERIDRow> {
			private DataColumn columnSENDER_ID;
			private DataColumn columnCOMP_ID;
			public SENDERIDDataTable() {
				this.TableName = "SENDERID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SENDERIDDataTable(DataTable table) {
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
			protected SENDERIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public SENDERIDRow this[int index] {
				get {
					return ((SENDERIDRow)(this.Rows[index]));
				}
			}
			public void AddSENDERIDRow(SENDERIDRow row) {
				this.Rows.Add(row);
			}
			public SENDERIDRow FindBySENDER_ID(Guid SENDER_ID) {
				return ((SENDERIDRow)(this.Rows.Find(new object[] {
							SENDER_ID})));
			}
			public override DataTable Clone() {
				SENDERIDDataTable cln = ((SENDERIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SENDERIDDataTable();
			}
			internal void InitVars() {
				this.columnSENDER_ID = base.Columns["SENDER_ID"];
				this.columnCOMP_ID = base.Columns["COMP_ID"];
			}
			private void InitClass() {
				this.columnSENDER_ID = new DataColumn("SENDER_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSENDER_ID);
				this.columnCOMP_ID = new DataColumn("COMP_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCOMP_ID);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSENDER_ID}, true));
				this.columnSENDER_ID.AllowDBNull = false;
				this.columnSENDER_ID.Unique = true;
			}
			public SENDERIDRow NewSENDERIDRow() {
				return ((SENDERIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SENDERIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SENDERIDRow);
			}
			public void RemoveSENDERIDRow(SENDERIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SENDERIDDataTable");
			}
		}
		public partial class SENDERIDRow : DataRow {
			private SENDERIDDataTable tableSENDERID;
			internal SENDERIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSENDERID = ((SENDERIDDataTable)(this.Table));
			}
			public Guid SENDER_ID {
				get {
					return ((Guid)(this[this.tableSENDERID.SENDER_IDColumn]));
				}
				set {
					this[this.tableSENDERID.SENDER_IDColumn] = value;
				}
			}
			public string COMP_ID {
				get {
					try {
						return ((string)(this[this.tableSENDERID.COMP_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'COMP_ID\' in table \'SENDERID\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSENDERID.COMP_IDColumn] = value;
				}
			}
			public bool IsCOMP_IDNull() {
				return this.IsNull(this.tableSENDERID.COMP_IDColumn);
			}
			public void SetCOMP_IDNull() {
				this[this.tableSENDERID.COMP_IDColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PACKIDDataTable : TypedTableBase<PACKIDRow> {
			private DataColumn columnPACK_ID;
			private DataColumn columnCROSS_NBR;
			public PACKIDDataTable() {
				this.TableName = "PACKID";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PACKIDDataTable(DataTable table) {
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
			protected PACKIDDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PACKIDRow this[int index] {
				get {
					return ((PACKIDRow)(this.Rows[index]));
				}
			}
			public void AddPACKIDRow(PACKIDRow row) {
				this.Rows.Add(row);
			}
			public PACKIDRow FindByPACK_ID(Guid PACK_ID) {
				return ((PACKIDRow)(this.Rows.Find(new object[] {
							PACK_ID})));
			}
			public override DataTable Clone() {
				PACKIDDataTable cln = ((PACKIDDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PACKIDDataTable();
			}
			internal void InitVars() {
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
			}
			private void InitClass() {
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACK_ID}, true));
				this.columnPACK_ID.AllowDBNull = false;
				this.columnPACK_ID.Unique = true;
			}
			public PACKIDRow NewPACKIDRow() {
				return ((PACKIDRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PACKIDRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PACKIDRow);
			}
			public void RemovePACKIDRow(PACKIDRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "PACKIDDataTable");
			}
		}
		public partial class PACKIDRow : DataRow {
			private PACKIDDataTable tablePACKID;
			internal PACKIDRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePACKID = ((PACKIDDataTable)(this.Table));
			}
			public Guid PACK_ID {
				get {
					return ((Guid)(this[this.tablePACKID.PACK_IDColumn]));
				}
				set {
					this[this.tablePACKID.PACK_IDColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tablePACKID.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'PACKID\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePACKID.CROSS_NBRColumn] = value;
				}
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tablePACKID.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tablePACKID.CROSS_NBRColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SHIPMENTRANSEODDataTable : TypedTableBase<SHIPMENTRANSEODRow> {
			private DataColumn columnSHIPMEN_ID;
			private DataColumn columnMASTER_NBR;
			private DataColumn columnTRANS_ID;
			private DataColumn columnSHIP_DATE;
			public SHIPMENTRANSEODDataTable() {
				this.TableName = "SHIPMENTRANSEOD";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SHIPMENTRANSEODDataTable(DataTable table) {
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
			protected SHIPMENTRANSEODDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
			public DataColumn TRANS_IDColumn {
				get {
					return this.columnTRANS_ID;
				}
			}
			public DataColumn SHIP_DATEColumn {
				get {
					return this.columnSHIP_DATE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public SHIPMENTRANSEODRow this[int index] {
				get {
					return ((SHIPMENTRANSEODRow)(this.Rows[index]));
				}
			}
			public void AddSHIPMENTRANSEODRow(SHIPMENTRANSEODRow row) {
				this.Rows.Add(row);
			}
			public SHIPMENTRANSEODRow FindBySHIPMEN_ID(Guid SHIPMEN_ID) {
				return ((SHIPMENTRANSEODRow)(this.Rows.Find(new object[] {
							SHIPMEN_ID})));
			}
			public override DataTable Clone() {
				SHIPMENTRANSEODDataTable cln = ((SHIPMENTRANSEODDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SHIPMENTRANSEODDataTable();
			}
			internal void InitVars() {
				this.columnSHIPMEN_ID = base.Columns["SHIPMEN_ID"];
				this.columnMASTER_NBR = base.Columns["MASTER_NBR"];
				this.columnTRANS_ID = base.Columns["TRANS_ID"];
				this.columnSHIP_DATE = base.Columns["SHIP_DATE"];
			}
			private void InitClass() {
				this.columnSHIPMEN_ID = new DataColumn("SHIPMEN_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSHIPMEN_ID);
				this.columnMASTER_NBR = new DataColumn("MASTER_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnMASTER_NBR);
				this.columnTRANS_ID = new DataColumn("TRANS_ID", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnTRANS_ID);
				this.columnSHIP_DATE = new DataColumn("SHIP_DATE", typeof(DateTime), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_DATE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIPMEN_ID}, true));
				this.columnSHIPMEN_ID.AllowDBNull = false;
				this.columnSHIPMEN_ID.Unique = true;
			}
			public SHIPMENTRANSEODRow NewSHIPMENTRANSEODRow() {
				return ((SHIPMENTRANSEODRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SHIPMENTRANSEODRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SHIPMENTRANSEODRow);
			}
			public void RemoveSHIPMENTRANSEODRow(SHIPMENTRANSEODRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SHIPMENTRANSEODDataTable");
			}
		}
		public partial class SHIPMENTRANSEODRow : DataRow {
			private SHIPMENTRANSEODDataTable tableSHIPMENTRANSEOD;
			internal SHIPMENTRANSEODRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSHIPMENTRANSEOD = ((SHIPMENTRANSEODDataTable)(this.Table));
			}
			public Guid SHIPMEN_ID {
				get {
					return ((Guid)(this[this.tableSHIPMENTRANSEOD.SHIPMEN_IDColumn]));
				}
				set {
					this[this.tableSHIPMENTRANSEOD.SHIPMEN_IDColumn] = value;
				}
			}
			public string MASTER_NBR {
				get {
					try {
						return ((string)(this[this.tableSHIPMENTRANSEOD.MASTER_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'MASTER_NBR\' in table \'SHIPMENTRANSEOD\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTRANSEOD.MASTER_NBRColumn] = value;
				}
			}
			public string TRANS_ID {
				get {
					try {
						return ((string)(this[this.tableSHIPMENTRANSEOD.TRANS_IDColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'TRANS_ID\' in table \'SHIPMENTRANSEOD\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTRANSEOD.TRANS_IDColumn] = value;
				}
			}
			public DateTime SHIP_DATE {
				get {
					try {
						return ((DateTime)(this[this.tableSHIPMENTRANSEOD.SHIP_DATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_DATE\' in table \'SHIPMENTRANSEOD\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSHIPMENTRANSEOD.SHIP_DATEColumn] = value;
				}
			}
			public bool IsMASTER_NBRNull() {
				return this.IsNull(this.tableSHIPMENTRANSEOD.MASTER_NBRColumn);
			}
			public void SetMASTER_NBRNull() {
				this[this.tableSHIPMENTRANSEOD.MASTER_NBRColumn] = Convert.DBNull;
			}
			public bool IsTRANS_IDNull() {
				return this.IsNull(this.tableSHIPMENTRANSEOD.TRANS_IDColumn);
			}
			public void SetTRANS_IDNull() {
				this[this.tableSHIPMENTRANSEOD.TRANS_IDColumn] = Convert.DBNull;
			}
			public bool IsSHIP_DATENull() {
				return this.IsNull(this.tableSHIPMENTRANSEOD.SHIP_DATEColumn);
			}
			public void SetSHIP_DATENull() {
				this[this.tableSHIPMENTRANSEOD.SHIP_DATEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ServiceNamesDataTable : TypedTableBase<ServiceNamesRow> {
			private DataColumn columnSN_SERVICE_ID;
			private DataColumn columnSN_SERVICE_ABB;
			private DataColumn columnSN_SERVICE_DES;
			public ServiceNamesDataTable() {
				this.TableName = "ServiceNames";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ServiceNamesDataTable(DataTable table) {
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
			protected ServiceNamesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SN_SERVICE_IDColumn {
				get {
					return this.columnSN_SERVICE_ID;
				}
			}
			public DataColumn SN_SERVICE_ABBColumn {
				get {
					return this.columnSN_SERVICE_ABB;
				}
			}
			public DataColumn SN_SERVICE_DESColumn {
				get {
					return this.columnSN_SERVICE_DES;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ServiceNamesRow this[int index] {
				get {
					return ((ServiceNamesRow)(this.Rows[index]));
				}
			}
			public void AddServiceNamesRow(ServiceNamesRow row) {
				this.Rows.Add(row);
			}
			public ServiceNamesRow FindBySN_SERVICE_ID(Guid SN_SERVICE_ID) {
				return ((ServiceNamesRow)(this.Rows.Find(new object[] {
							SN_SERVICE_ID})));
			}
			public override DataTable Clone() {
				ServiceNamesDataTable cln = ((ServiceNamesDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ServiceNamesDataTable();
			}
			internal void InitVars() {
				this.columnSN_SERVICE_ID = base.Columns["SN_SERVICE_ID"];
				this.columnSN_SERVICE_ABB = base.Columns["SN_SERVICE_ABB"];
				this.columnSN_SERVICE_DES = base.Columns["SN_SERVICE_DES"];
			}
			private void InitClass() {
				this.columnSN_SERVICE_ID = new DataColumn("SN_SERVICE_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnSN_SERVICE_ID);
				this.columnSN_SERVICE_ABB = new DataColumn("SN_SERVICE_ABB", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSN_SERVICE_ABB);
				this.columnSN_SERVICE_DES = new DataColumn("SN_SERVICE_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSN_SERVICE_DES);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSN_SERVICE_ID}, true));
				this.columnSN_SERVICE_ID.AllowDBNull = false;
				this.columnSN_SERVICE_ID.Unique = true;
			}
			public ServiceNamesRow NewServiceNamesRow() {
				return ((ServiceNamesRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ServiceNamesRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ServiceNamesRow);
			}
			public void RemoveServiceNamesRow(ServiceNamesRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ServiceNamesDataTable");
			}
		}
		public partial class ServiceNamesRow : DataRow {
			private ServiceNamesDataTable tableServiceNames;
			internal ServiceNamesRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableServiceNames = ((ServiceNamesDataTable)(this.Table));
			}
			public Guid SN_SERVICE_ID {
				get {
					return ((Guid)(this[this.tableServiceNames.SN_SERVICE_IDColumn]));
				}
				set {
					this[this.tableServiceNames.SN_SERVICE_IDColumn] = value;
				}
			}
			public string SN_SERVICE_ABB {
				get {
					try {
						return ((string)(this[this.tableServiceNames.SN_SERVICE_ABBColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SN_SERVICE_ABB\' in table \'ServiceNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceNames.SN_SERVICE_ABBColumn] = value;
				}
			}
			public string SN_SERVICE_DES {
				get {
					try {
						return ((string)(this[this.tableServiceNames.SN_SERVICE_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SN_SERVICE_DES\' in table \'ServiceNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceNames.SN_SERVICE_DESColumn] = value;
				}
			}
			public bool IsSN_SERVICE_ABBNull() {
				return this.IsNull(this.tableServiceNames.SN_SERVICE_ABBColumn);
			}
			public void SetSN_SERVICE_ABBNull() {
				this[this.tableServiceNames.SN_SERVICE_ABBColumn] = Convert.DBNull;
			}
			public bool IsSN_SERVICE_DESNull() {
				return this.IsNull(this.tableServiceNames.SN_SERVICE_DESColumn);
			}
			public void SetSN_SERVICE_DESNull() {
				this[this.tableServiceNames.SN_SERVICE_DESColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PackDescriptionDataTable : TypedTableBase<PackDescriptionRow> {
			private DataColumn columnPN_PACK_ID;
			private DataColumn columnPN_PACK_DES;
			public PackDescriptionDataTable() {
				this.TableName = "PackDescription";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PackDescriptionDataTable(DataTable table) {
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
			protected PackDescriptionDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PN_PACK_IDColumn {
				get {
					return this.columnPN_PACK_ID;
				}
			}
			public DataColumn PN_PACK_DESColumn {
				get {
					return this.columnPN_PACK_DES;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PackDescriptionRow this[int index] {
				get {
					return ((PackDescriptionRow)(this.Rows[index]));
				}
			}
			public void AddPackDescriptionRow(PackDescriptionRow row) {
				this.Rows.Add(row);
			}
			public PackDescriptionRow FindByPN_PACK_ID(Guid PN_PACK_ID) {
				return ((PackDescriptionRow)(this.Rows.Find(new object[] {
							PN_PACK_ID})));
			}
			public override DataTable Clone() {
				PackDescriptionDataTable cln = ((PackDescriptionDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PackDescriptionDataTable();
			}
			internal void InitVars() {
				this.columnPN_PACK_ID = base.Columns["PN_PACK_ID"];
				this.columnPN_PACK_DES = base.Columns["PN_PACK_DES"];
			}
			private void InitClass() {
				this.columnPN_PACK_ID = new DataColumn("PN_PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPN_PACK_ID);
				this.columnPN_PACK_DES = new DataColumn("PN_PACK_DES", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnPN_PACK_DES);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPN_PACK_ID}, true));
				this.columnPN_PACK_ID.AllowDBNull = false;
				this.columnPN_PACK_ID.Unique = true;
			}
			public PackDescriptionRow NewPackDescriptionRow() {
				return ((PackDescriptionRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PackDescriptionRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PackDescriptionRow);
			}
			public void RemovePackDescriptionRow(PackDescriptionRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "PackDescriptionDataTable");
			}
		}
		public partial class PackDescriptionRow : DataRow {
			private PackDescriptionDataTable tablePackDescription;
			internal PackDescriptionRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePackDescription = ((PackDescriptionDataTable)(this.Table));
			}
			public Guid PN_PACK_ID {
				get {
					return ((Guid)(this[this.tablePackDescription.PN_PACK_IDColumn]));
				}
				set {
					this[this.tablePackDescription.PN_PACK_IDColumn] = value;
				}
			}
			public string PN_PACK_DES {
				get {
					try {
						return ((string)(this[this.tablePackDescription.PN_PACK_DESColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'PN_PACK_DES\' in table \'PackDescription\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackDescription.PN_PACK_DESColumn] = value;
				}
			}
			public bool IsPN_PACK_DESNull() {
				return this.IsNull(this.tablePackDescription.PN_PACK_DESColumn);
			}
			public void SetPN_PACK_DESNull() {
				this[this.tablePackDescription.PN_PACK_DESColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SpecialHandlingCodeDataTable : TypedTableBase<SpecialHandlingCodeRow> {
			private DataColumn columnHANDLING_CODE;
			private DataColumn columnDESCRIP;
			public SpecialHandlingCodeDataTable() {
				this.TableName = "SpecialHandlingCode";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SpecialHandlingCodeDataTable(DataTable table) {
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
			protected SpecialHandlingCodeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn HANDLING_CODEColumn {
				get {
					return this.columnHANDLING_CODE;
				}
			}
			public DataColumn DESCRIPColumn {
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
			public SpecialHandlingCodeRow this[int index] {
				get {
					return ((SpecialHandlingCodeRow)(this.Rows[index]));
				}
			}
			public void AddSpecialHandlingCodeRow(SpecialHandlingCodeRow row) {
				this.Rows.Add(row);
			}
			public SpecialHandlingCodeRow FindByHANDLING_CODE(string HANDLING_CODE) {
				return ((SpecialHandlingCodeRow)(this.Rows.Find(new object[] {
							HANDLING_CODE})));
			}
			public override DataTable Clone() {
				SpecialHandlingCodeDataTable cln = ((SpecialHandlingCodeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SpecialHandlingCodeDataTable();
			}
			internal void InitVars() {
				this.columnHANDLING_CODE = base.Columns["HANDLING_CODE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnHANDLING_CODE = new DataColumn("HANDLING_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHANDLING_CODE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnHANDLING_CODE}, true));
				this.columnHANDLING_CODE.AllowDBNull = false;
				this.columnHANDLING_CODE.Unique = true;
			}
			public SpecialHandlingCodeRow NewSpecialHandlingCodeRow() {
				return ((SpecialHandlingCodeRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SpecialHandlingCodeRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SpecialHandlingCodeRow);
			}
			public void RemoveSpecialHandlingCodeRow(SpecialHandlingCodeRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SpecialHandlingCodeDataTable");
			}
		}
		public partial class SpecialHandlingCodeRow : DataRow {
			private SpecialHandlingCodeDataTable tableSpecialHandlingCode;
			internal SpecialHandlingCodeRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSpecialHandlingCode = ((SpecialHandlingCodeDataTable)(this.Table));
			}
			public string HANDLING_CODE {
				get {
					return ((string)(this[this.tableSpecialHandlingCode.HANDLING_CODEColumn]));
				}
				set {
					this[this.tableSpecialHandlingCode.HANDLING_CODEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableSpecialHandlingCode.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'SpecialHandlingCode\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSpecialHandlingCode.DESCRIPColumn] = value;
				}
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableSpecialHandlingCode.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableSpecialHandlingCode.DESCRIPColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ServiceOptionNamesDataTable : TypedTableBase<ServiceOptionNamesRow> {
			private DataColumn columnOPTION_NAME_ID;
			private DataColumn columnHANDLING_CODE;
			private DataColumn columnOPTION_NAME;
			private DataColumn columnLANGUAGE;
			private DataColumn columnDESCRIP;
			public ServiceOptionNamesDataTable() {
				this.TableName = "ServiceOptionNames";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ServiceOptionNamesDataTable(DataTable table) {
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
			protected ServiceOptionNamesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn OPTION_NAME_IDColumn {
				get {
					return this.columnOPTION_NAME_ID;
				}
			}
			public DataColumn HANDLING_CODEColumn {
				get {
					return this.columnHANDLING_CODE;
				}
			}
			public DataColumn OPTION_NAMEColumn {
				get {
					return this.columnOPTION_NAME;
				}
			}
			public DataColumn LANGUAGEColumn {
				get {
					return this.columnLANGUAGE;
				}
			}
			public DataColumn DESCRIPColumn {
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
			public ServiceOptionNamesRow this[int index] {
				get {
					return ((ServiceOptionNamesRow)(this.Rows[index]));
				}
			}
			public void AddServiceOptionNamesRow(ServiceOptionNamesRow row) {
				this.Rows.Add(row);
			}
			public ServiceOptionNamesRow FindByOPTION_NAME_ID(Guid OPTION_NAME_ID) {
				return ((ServiceOptionNamesRow)(this.Rows.Find(new object[] {
							OPTION_NAME_ID})));
			}
			public override DataTable Clone() {
				ServiceOptionNamesDataTable cln = ((ServiceOptionNamesDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ServiceOptionNamesDataTable();
			}
			internal void InitVars() {
				this.columnOPTION_NAME_ID = base.Columns["OPTION_NAME_ID"];
				this.columnHANDLING_CODE = base.Columns["HANDLING_CODE"];
				this.columnOPTION_NAME = base.Columns["OPTION_NAME"];
				this.columnLANGUAGE = base.Columns["LANGUAGE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnOPTION_NAME_ID = new DataColumn("OPTION_NAME_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_NAME_ID);
				this.columnHANDLING_CODE = new DataColumn("HANDLING_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHANDLING_CODE);
				this.columnOPTION_NAME = new DataColumn("OPTION_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnOPTION_NAME);
				this.columnLANGUAGE = new DataColumn("LANGUAGE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnLANGUAGE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnOPTION_NAME_ID}, true));
				this.columnOPTION_NAME_ID.AllowDBNull = false;
				this.columnOPTION_NAME_ID.Unique = true;
			}
			public ServiceOptionNamesRow NewServiceOptionNamesRow() {
				return ((ServiceOptionNamesRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ServiceOptionNamesRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ServiceOptionNamesRow);
			}
			public void RemoveServiceOptionNamesRow(ServiceOptionNamesRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ServiceOptionNamesDataTable");
			}
		}
		public partial class ServiceOptionNamesRow : DataRow {
			private ServiceOptionNamesDataTable tableServiceOptionNames;
			internal ServiceOptionNamesRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableServiceOptionNames = ((ServiceOptionNamesDataTable)(this.Table));
			}
			public Guid OPTION_NAME_ID {
				get {
					return ((Guid)(this[this.tableServiceOptionNames.OPTION_NAME_IDColumn]));
				}
				set {
					this[this.tableServiceOptionNames.OPTION_NAME_IDColumn] = value;
				}
			}
			public string HANDLING_CODE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionNames.HANDLING_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HANDLING_CODE\' in table \'ServiceOptionNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionNames.HANDLING_CODEColumn] = value;
				}
			}
			public string OPTION_NAME {
				get {
					try {
						return ((string)(this[this.tableServiceOptionNames.OPTION_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'OPTION_NAME\' in table \'ServiceOptionNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionNames.OPTION_NAMEColumn] = value;
				}
			}
			public string LANGUAGE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionNames.LANGUAGEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'LANGUAGE\' in table \'ServiceOptionNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionNames.LANGUAGEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableServiceOptionNames.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'ServiceOptionNames\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionNames.DESCRIPColumn] = value;
				}
			}
			public bool IsHANDLING_CODENull() {
				return this.IsNull(this.tableServiceOptionNames.HANDLING_CODEColumn);
			}
			public void SetHANDLING_CODENull() {
				this[this.tableServiceOptionNames.HANDLING_CODEColumn] = Convert.DBNull;
			}
			public bool IsOPTION_NAMENull() {
				return this.IsNull(this.tableServiceOptionNames.OPTION_NAMEColumn);
			}
			public void SetOPTION_NAMENull() {
				this[this.tableServiceOptionNames.OPTION_NAMEColumn] = Convert.DBNull;
			}
			public bool IsLANGUAGENull() {
				return this.IsNull(this.tableServiceOptionNames.LANGUAGEColumn);
			}
			public void SetLANGUAGENull() {
				this[this.tableServiceOptionNames.LANGUAGEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableServiceOptionNames.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableServiceOptionNames.DESCRIPColumn] = Convert.DBNull;
			}
			public SpecialHandlingCodeRow SpecialHandlingCodeRow {
				get {
					return ((SpecialHandlingCodeRow)(this.GetParentRow(this.Table.ParentRelations["FK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE"]);
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class ServiceOptionMappingDataTable : TypedTableBase<ServiceOptionMappingRow> {
			private DataColumn columnMAPPING_ID;
			private DataColumn columnHANDLING_CODE;
			private DataColumn columnSHIP_FLAG;
			private DataColumn columnSHIP_FLAG_TYPE;
			private DataColumn columnSHIP_FLAG_VALUE;
			private DataColumn columnDescription;
			private DataColumn columnNEW_OPTION;
			public ServiceOptionMappingDataTable() {
				this.TableName = "ServiceOptionMapping";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal ServiceOptionMappingDataTable(DataTable table) {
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
			protected ServiceOptionMappingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn MAPPING_IDColumn {
				get {
					return this.columnMAPPING_ID;
				}
			}
			public DataColumn HANDLING_CODEColumn {
				get {
					return this.columnHANDLING_CODE;
				}
			}
			public DataColumn SHIP_FLAGColumn {
				get {
					return this.columnSHIP_FLAG;
				}
			}
			public DataColumn SHIP_FLAG_TYPEColumn {
				get {
					return this.columnSHIP_FLAG_TYPE;
				}
			}
			public DataColumn SHIP_FLAG_VALUEColumn {
				get {
					return this.columnSHIP_FLAG_VALUE;
				}
			}
			public DataColumn DescriptionColumn {
				get {
					return this.columnDescription;
				}
			}
			public DataColumn NEW_OPTIONColumn {
				get {
					return this.columnNEW_OPTION;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public ServiceOptionMappingRow this[int index] {
				get {
					return ((ServiceOptionMappingRow)(this.Rows[index]));
				}
			}
			public void AddServiceOptionMappingRow(ServiceOptionMappingRow row) {
				this.Rows.Add(row);
			}
			public ServiceOptionMappingRow FindByMAPPING_ID(Guid MAPPING_ID) {
				return ((ServiceOptionMappingRow)(this.Rows.Find(new object[] {
							MAPPING_ID})));
			}
			public override DataTable Clone() {
				ServiceOptionMappingDataTable cln = ((ServiceOptionMappingDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new ServiceOptionMappingDataTable();
			}
			internal void InitVars() {
				this.columnMAPPING_ID = base.Columns["MAPPING_ID"];
				this.columnHANDLING_CODE = base.Columns["HANDLING_CODE"];
				this.columnSHIP_FLAG = base.Columns["SHIP_FLAG"];
				this.columnSHIP_FLAG_TYPE = base.Columns["SHIP_FLAG_TYPE"];
				this.columnSHIP_FLAG_VALUE = base.Columns["SHIP_FLAG_VALUE"];
				this.columnDescription = base.Columns["Description"];
				this.columnNEW_OPTION = base.Columns["NEW_OPTION"];
			}
			private void InitClass() {
				this.columnMAPPING_ID = new DataColumn("MAPPING_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnMAPPING_ID);
				this.columnHANDLING_CODE = new DataColumn("HANDLING_CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHANDLING_CODE);
				this.columnSHIP_FLAG = new DataColumn("SHIP_FLAG", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_FLAG);
				this.columnSHIP_FLAG_TYPE = new DataColumn("SHIP_FLAG_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_FLAG_TYPE);
				this.columnSHIP_FLAG_VALUE = new DataColumn("SHIP_FLAG_VALUE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_FLAG_VALUE);
				this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDescription);
				this.columnNEW_OPTION = new DataColumn("NEW_OPTION", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnNEW_OPTION);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnMAPPING_ID}, true));
				this.columnMAPPING_ID.AllowDBNull = false;
				this.columnMAPPING_ID.Unique = true;
			}
			public ServiceOptionMappingRow NewServiceOptionMappingRow() {
				return ((ServiceOptionMappingRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new ServiceOptionMappingRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(ServiceOptionMappingRow);
			}
			public void RemoveServiceOptionMappingRow(ServiceOptionMappingRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "ServiceOptionMappingDataTable");
			}
		}
		public partial class ServiceOptionMappingRow : DataRow {
			private ServiceOptionMappingDataTable tableServiceOptionMapping;
			internal ServiceOptionMappingRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableServiceOptionMapping = ((ServiceOptionMappingDataTable)(this.Table));
			}
			public Guid MAPPING_ID {
				get {
					return ((Guid)(this[this.tableServiceOptionMapping.MAPPING_IDColumn]));
				}
				set {
					this[this.tableServiceOptionMapping.MAPPING_IDColumn] = value;
				}
			}
			public string HANDLING_CODE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionMapping.HANDLING_CODEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HANDLING_CODE\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.HANDLING_CODEColumn] = value;
				}
			}
			public string SHIP_FLAG {
				get {
					try {
						return ((string)(this[this.tableServiceOptionMapping.SHIP_FLAGColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_FLAG\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.SHIP_FLAGColumn] = value;
				}
			}
			public string SHIP_FLAG_TYPE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionMapping.SHIP_FLAG_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_FLAG_TYPE\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.SHIP_FLAG_TYPEColumn] = value;
				}
			}
			public string SHIP_FLAG_VALUE {
				get {
					try {
						return ((string)(this[this.tableServiceOptionMapping.SHIP_FLAG_VALUEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_FLAG_VALUE\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.SHIP_FLAG_VALUEColumn] = value;
				}
			}
			public string Description {
				get {
					try {
						return ((string)(this[this.tableServiceOptionMapping.DescriptionColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'Description\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.DescriptionColumn] = value;
				}
			}
			public bool NEW_OPTION {
				get {
					try {
						return ((bool)(this[this.tableServiceOptionMapping.NEW_OPTIONColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'NEW_OPTION\' in table \'ServiceOptionMapping\' is DBNull.", e);
					}
				}
				set {
					this[this.tableServiceOptionMapping.NEW_OPTIONColumn] = value;
				}
			}
			public bool IsHANDLING_CODENull() {
				return this.IsNull(this.tableServiceOptionMapping.HANDLING_CODEColumn);
			}
			public void SetHANDLING_CODENull() {
				this[this.tableServiceOptionMapping.HANDLING_CODEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_FLAGNull() {
				return this.IsNull(this.tableServiceOptionMapping.SHIP_FLAGColumn);
			}
			public void SetSHIP_FLAGNull() {
				this[this.tableServiceOptionMapping.SHIP_FLAGColumn] = Convert.DBNull;
			}
			public bool IsSHIP_FLAG_TYPENull() {
				return this.IsNull(this.tableServiceOptionMapping.SHIP_FLAG_TYPEColumn);
			}
			public void SetSHIP_FLAG_TYPENull() {
				this[this.tableServiceOptionMapping.SHIP_FLAG_TYPEColumn] = Convert.DBNull;
			}
			public bool IsSHIP_FLAG_VALUENull() {
				return this.IsNull(this.tableServiceOptionMapping.SHIP_FLAG_VALUEColumn);
			}
			public void SetSHIP_FLAG_VALUENull() {
				this[this.tableServiceOptionMapping.SHIP_FLAG_VALUEColumn] = Convert.DBNull;
			}
			public bool IsDescriptionNull() {
				return this.IsNull(this.tableServiceOptionMapping.DescriptionColumn);
			}
			public void SetDescriptionNull() {
				this[this.tableServiceOptionMapping.DescriptionColumn] = Convert.DBNull;
			}
			public bool IsNEW_OPTIONNull() {
				return this.IsNull(this.tableServiceOptionMapping.NEW_OPTIONColumn);
			}
			public void SetNEW_OPTIONNull() {
				this[this.tableServiceOptionMapping.NEW_OPTIONColumn] = Convert.DBNull;
			}
			public SpecialHandlingCodeRow SpecialHandlingCodeRow {
				get {
					return ((SpecialHandlingCodeRow)(this.GetParentRow(this.Table.ParentRelations["FK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE"])));
				}
				set {
					this.SetParentRow(value, this.Table.ParentRelations["FK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE"]);
				}
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SVC_OPTION_SHIP_FLAGSDataTable : TypedTableBase<SVC_OPTION_SHIP_FLAGSRow> {
			private DataColumn columnSHIP_FLAG;
			private DataColumn columnSHIP_FLAG_TYPE;
			private DataColumn columnDESCRIP;
			public SVC_OPTION_SHIP_FLAGSDataTable() {
				this.TableName = "SVC_OPTION_SHIP_FLAGS";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SVC_OPTION_SHIP_FLAGSDataTable(DataTable table) {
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
			protected SVC_OPTION_SHIP_FLAGSDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn SHIP_FLAGColumn {
				get {
					return this.columnSHIP_FLAG;
				}
			}
			public DataColumn SHIP_FLAG_TYPEColumn {
				get {
					return this.columnSHIP_FLAG_TYPE;
				}
			}
			public DataColumn DESCRIPColumn {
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
			public SVC_OPTION_SHIP_FLAGSRow this[int index] {
				get {
					return ((SVC_OPTION_SHIP_FLAGSRow)(this.Rows[index]));
				}
			}
			public void AddSVC_OPTION_SHIP_FLAGSRow(SVC_OPTION_SHIP_FLAGSRow row) {
				this.Rows.Add(row);
			}
			public SVC_OPTION_SHIP_FLAGSRow FindBySHIP_FLAG(bool SHIP_FLAG) {
				return ((SVC_OPTION_SHIP_FLAGSRow)(this.Rows.Find(new object[] {
							SHIP_FLAG})));
			}
			public override DataTable Clone() {
				SVC_OPTION_SHIP_FLAGSDataTable cln = ((SVC_OPTION_SHIP_FLAGSDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SVC_OPTION_SHIP_FLAGSDataTable();
			}
			internal void InitVars() {
				this.columnSHIP_FLAG = base.Columns["SHIP_FLAG"];
				this.columnSHIP_FLAG_TYPE = base.Columns["SHIP_FLAG_TYPE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnSHIP_FLAG = new DataColumn("SHIP_FLAG", typeof(bool), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_FLAG);
				this.columnSHIP_FLAG_TYPE = new DataColumn("SHIP_FLAG_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnSHIP_FLAG_TYPE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnSHIP_FLAG}, true));
				this.columnSHIP_FLAG.AllowDBNull = false;
				this.columnSHIP_FLAG.Unique = true;
			}
			public SVC_OPTION_SHIP_FLAGSRow NewSVC_OPTION_SHIP_FLAGSRow() {
				return ((SVC_OPTION_SHIP_FLAGSRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SVC_OPTION_SHIP_FLAGSRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SVC_OPTION_SHIP_FLAGSRow);
			}
			public void RemoveSVC_OPTION_SHIP_FLAGSRow(SVC_OPTION_SHIP_FLAGSRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SVC_OPTION_SHIP_FLAGSDataTable");
			}
		}
		public partial class SVC_OPTION_SHIP_FLAGSRow : DataRow {
			private SVC_OPTION_SHIP_FLAGSDataTable tableSVC_OPTION_SHIP_FLAGS;
			internal SVC_OPTION_SHIP_FLAGSRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSVC_OPTION_SHIP_FLAGS = ((SVC_OPTION_SHIP_FLAGSDataTable)(this.Table));
			}
			public bool SHIP_FLAG {
				get {
					return ((bool)(this[this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAGColumn]));
				}
				set {
					this[this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAGColumn] = value;
				}
			}
			public string SHIP_FLAG_TYPE {
				get {
					try {
						return ((string)(this[this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAG_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'SHIP_FLAG_TYPE\' in table \'SVC_OPTION_SHIP_FLAGS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAG_TYPEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableSVC_OPTION_SHIP_FLAGS.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'SVC_OPTION_SHIP_FLAGS\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSVC_OPTION_SHIP_FLAGS.DESCRIPColumn] = value;
				}
			}
			public bool IsSHIP_FLAG_TYPENull() {
				return this.IsNull(this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAG_TYPEColumn);
			}
			public void SetSHIP_FLAG_TYPENull() {
				this[this.tableSVC_OPTION_SHIP_FLAGS.SHIP_FLAG_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableSVC_OPTION_SHIP_FLAGS.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableSVC_OPTION_SHIP_FLAGS.DESCRIPColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class HalLookupTableDataTable : TypedTableBase<HalLookupTableRow> {
			private DataColumn columnHAL_LOC_ID;
			private DataColumn columnHAL_LOC_NAME;
			private DataColumn columnHAL_LOC_TYPE;
			private DataColumn columnHAL_ADR1;
			private DataColumn columnHAL_ADR2;
			private DataColumn columnHAL_CITY;
			private DataColumn columnHAL_STATE_PROV_EMIRATE;
			private DataColumn columnHAL_POSTAL;
			private DataColumn columnHAL_COUNTRY;
			private DataColumn columnHAL_PHONE;
			public HalLookupTableDataTable() {
				this.TableName = "HalLookupTable";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal HalLookupTableDataTable(DataTable table) {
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
			protected HalLookupTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn HAL_LOC_IDColumn {
				get {
					return this.columnHAL_LOC_ID;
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
			public DataColumn HAL_STATE_PROV_EMIRATEColumn {
				get {
					return this.columnHAL_STATE_PROV_EMIRATE;
				}
			}
			public DataColumn HAL_POSTALColumn {
				get {
					return this.columnHAL_POSTAL;
				}
			}
			public DataColumn HAL_COUNTRYColumn {
				get {
					return this.columnHAL_COUNTRY;
				}
			}
			public DataColumn HAL_PHONEColumn {
				get {
					return this.columnHAL_PHONE;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public HalLookupTableRow this[int index] {
				get {
					return ((HalLookupTableRow)(this.Rows[index]));
				}
			}
			public void AddHalLookupTableRow(HalLookupTableRow row) {
				this.Rows.Add(row);
			}
			public HalLookupTableRow FindByHAL_LOC_ID(Guid HAL_LOC_ID) {
				return ((HalLookupTableRow)(this.Rows.Find(new object[] {
							HAL_LOC_ID})));
			}
			public override DataTable Clone() {
				HalLookupTableDataTable cln = ((HalLookupTableDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new HalLookupTableDataTable();
			}
			internal void InitVars() {
				this.columnHAL_LOC_ID = base.Columns["HAL_LOC_ID"];
				this.columnHAL_LOC_NAME = base.Columns["HAL_LOC_NAME"];
				this.columnHAL_LOC_TYPE = base.Columns["HAL_LOC_TYPE"];
				this.columnHAL_ADR1 = base.Columns["HAL_ADR1"];
				this.columnHAL_ADR2 = base.Columns["HAL_ADR2"];
				this.columnHAL_CITY = base.Columns["HAL_CITY"];
				this.columnHAL_STATE_PROV_EMIRATE = base.Columns["HAL_STATE_PROV_EMIRATE"];
				this.columnHAL_POSTAL = base.Columns["HAL_POSTAL"];
				this.columnHAL_COUNTRY = base.Columns["HAL_COUNTRY"];
				this.columnHAL_PHONE = base.Columns["HAL_PHONE"];
			}
			private void InitClass() {
				this.columnHAL_LOC_ID = new DataColumn("HAL_LOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_LOC_ID);
				this.columnHAL_LOC_NAME = new DataColumn("HAL_LOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_LOC_NAME);
				this.columnHAL_LOC_TYPE = new DataColumn("HAL_LOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_LOC_TYPE);
				this.columnHAL_ADR1 = new DataColumn("HAL_ADR1", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_ADR1);
				this.columnHAL_ADR2 = new DataColumn("HAL_ADR2", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_ADR2);
				this.columnHAL_CITY = new DataColumn("HAL_CITY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_CITY);
				this.columnHAL_STATE_PROV_EMIRATE = new DataColumn("HAL_STATE_PROV_EMIRATE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_STATE_PROV_EMIRATE);
				this.columnHAL_POSTAL = new DataColumn("HAL_POSTAL", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_POSTAL);
				this.columnHAL_COUNTRY = new DataColumn("HAL_COUNTRY", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_COUNTRY);
				this.columnHAL_PHONE = new DataColumn("HAL_PHONE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnHAL_PHONE);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnHAL_LOC_ID}, true));
				this.columnHAL_LOC_ID.AllowDBNull = false;
				this.columnHAL_LOC_ID.Unique = true;
			}
			public HalLookupTableRow NewHalLookupTableRow() {
				return ((HalLookupTableRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new HalLookupTableRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(HalLookupTableRow);
			}
			public void RemoveHalLookupTableRow(HalLookupTableRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "HalLookupTableDataTable");
			}
		}
		public partial class HalLookupTableRow : DataRow {
			private HalLookupTableDataTable tableHalLookupTable;
			internal HalLookupTableRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableHalLookupTable = ((HalLookupTableDataTable)(this.Table));
			}
			public Guid HAL_LOC_ID {
				get {
					return ((Guid)(this[this.tableHalLookupTable.HAL_LOC_IDColumn]));
				}
				set {
					this[this.tableHalLookupTable.HAL_LOC_IDColumn] = value;
				}
			}
			public string HAL_LOC_NAME {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_LOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_LOC_NAME\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_LOC_NAMEColumn] = value;
				}
			}
			public string HAL_LOC_TYPE {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_LOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_LOC_TYPE\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_LOC_TYPEColumn] = value;
				}
			}
			public string HAL_ADR1 {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_ADR1Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_ADR1\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_ADR1Column] = value;
				}
			}
			public string HAL_ADR2 {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_ADR2Column]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_ADR2\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_ADR2Column] = value;
				}
			}
			public string HAL_CITY {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_CITYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_CITY\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_CITYColumn] = value;
				}
			}
			public string HAL_STATE_PROV_EMIRATE {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_STATE_PROV_EMIRATEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_STATE_PROV_EMIRATE\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_STATE_PROV_EMIRATEColumn] = value;
				}
			}
			public string HAL_POSTAL {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_POSTALColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_POSTAL\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_POSTALColumn] = value;
				}
			}
			public string HAL_COUNTRY {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_COUNTRYColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_COUNTRY\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_COUNTRYColumn] = value;
				}
			}
			public string HAL_PHONE {
				get {
					try {
						return ((string)(this[this.tableHalLookupTable.HAL_PHONEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'HAL_PHONE\' in table \'HalLookupTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableHalLookupTable.HAL_PHONEColumn] = value;
				}
			}
			public bool IsHAL_LOC_NAMENull() {
				return this.IsNull(this.tableHalLookupTable.HAL_LOC_NAMEColumn);
			}
			public void SetHAL_LOC_NAMENull() {
				this[this.tableHalLookupTable.HAL_LOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsHAL_LOC_TYPENull() {
				return this.IsNull(this.tableHalLookupTable.HAL_LOC_TYPEColumn);
			}
			public void SetHAL_LOC_TYPENull() {
				this[this.tableHalLookupTable.HAL_LOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsHAL_ADR1Null() {
				return this.IsNull(this.tableHalLookupTable.HAL_ADR1Column);
			}
			public void SetHAL_ADR1Null() {
				this[this.tableHalLookupTable.HAL_ADR1Column] = Convert.DBNull;
			}
			public bool IsHAL_ADR2Null() {
				return this.IsNull(this.tableHalLookupTable.HAL_ADR2Column);
			}
			public void SetHAL_ADR2Null() {
				this[this.tableHalLookupTable.HAL_ADR2Column] = Convert.DBNull;
			}
			public bool IsHAL_CITYNull() {
				return this.IsNull(this.tableHalLookupTable.HAL_CITYColumn);
			}
			public void SetHAL_CITYNull() {
				this[this.tableHalLookupTable.HAL_CITYColumn] = Convert.DBNull;
			}
			public bool IsHAL_STATE_PROV_EMIRATENull() {
				return this.IsNull(this.tableHalLookupTable.HAL_STATE_PROV_EMIRATEColumn);
			}
			public void SetHAL_STATE_PROV_EMIRATENull() {
				this[this.tableHalLookupTable.HAL_STATE_PROV_EMIRATEColumn] = Convert.DBNull;
			}
			public bool IsHAL_POSTALNull() {
				return this.IsNull(this.tableHalLookupTable.HAL_POSTALColumn);
			}
			public void SetHAL_POSTALNull() {
				this[this.tableHalLookupTable.HAL_POSTALColumn] = Convert.DBNull;
			}
			public bool IsHAL_COUNTRYNull() {
				return this.IsNull(this.tableHalLookupTable.HAL_COUNTRYColumn);
			}
			public void SetHAL_COUNTRYNull() {
				this[this.tableHalLookupTable.HAL_COUNTRYColumn] = Convert.DBNull;
			}
			public bool IsHAL_PHONENull() {
				return this.IsNull(this.tableHalLookupTable.HAL_PHONEColumn);
			}
			public void SetHAL_PHONENull() {
				this[this.tableHalLookupTable.HAL_PHONEColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class InternationalDocumentsDataTable : TypedTableBase<InternationalDocumentsRow> {
			private DataColumn columnDOC_ID;
			private DataColumn columnDOC_TYPE;
			private DataColumn columnDOC_NAME;
			private DataColumn columnDESCRIP;
			public InternationalDocumentsDataTable() {
				this.TableName = "InternationalDocuments";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal InternationalDocumentsDataTable(DataTable table) {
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
			protected InternationalDocumentsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn DOC_IDColumn {
				get {
					return this.columnDOC_ID;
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
			public DataColumn DESCRIPColumn {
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
			public InternationalDocumentsRow this[int index] {
				get {
					return ((InternationalDocumentsRow)(this.Rows[index]));
				}
			}
			public void AddInternationalDocumentsRow(InternationalDocumentsRow row) {
				this.Rows.Add(row);
			}
			public InternationalDocumentsRow FindByDOC_ID(Guid DOC_ID) {
				return ((InternationalDocumentsRow)(this.Rows.Find(new object[] {
							DOC_ID})));
			}
			public override DataTable Clone() {
				InternationalDocumentsDataTable cln = ((InternationalDocumentsDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new InternationalDocumentsDataTable();
			}
			internal void InitVars() {
				this.columnDOC_ID = base.Columns["DOC_ID"];
				this.columnDOC_TYPE = base.Columns["DOC_TYPE"];
				this.columnDOC_NAME = base.Columns["DOC_NAME"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnDOC_ID = new DataColumn("DOC_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_ID);
				this.columnDOC_TYPE = new DataColumn("DOC_TYPE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_TYPE);
				this.columnDOC_NAME = new DataColumn("DOC_NAME", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDOC_NAME);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnDOC_ID}, true));
				this.columnDOC_ID.AllowDBNull = false;
				this.columnDOC_ID.Unique = true;
			}
			public InternationalDocumentsRow NewInternationalDocumentsRow() {
				return ((InternationalDocumentsRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new InternationalDocumentsRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(InternationalDocumentsRow);
			}
			public void RemoveInternationalDocumentsRow(InternationalDocumentsRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "InternationalDocumentsDataTable");
			}
		}
		public partial class InternationalDocumentsRow : DataRow {
			private InternationalDocumentsDataTable tableInternationalDocuments;
			internal InternationalDocumentsRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableInternationalDocuments = ((InternationalDocumentsDataTable)(this.Table));
			}
			public Guid DOC_ID {
				get {
					return ((Guid)(this[this.tableInternationalDocuments.DOC_IDColumn]));
				}
				set {
					this[this.tableInternationalDocuments.DOC_IDColumn] = value;
				}
			}
			public string DOC_TYPE {
				get {
					try {
						return ((string)(this[this.tableInternationalDocuments.DOC_TYPEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_TYPE\' in table \'InternationalDocuments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInternationalDocuments.DOC_TYPEColumn] = value;
				}
			}
			public string DOC_NAME {
				get {
					try {
						return ((string)(this[this.tableInternationalDocuments.DOC_NAMEColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DOC_NAME\' in table \'InternationalDocuments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInternationalDocuments.DOC_NAMEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableInternationalDocuments.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'InternationalDocuments\' is DBNull.", e);
					}
				}
				set {
					this[this.tableInternationalDocuments.DESCRIPColumn] = value;
				}
			}
			public bool IsDOC_TYPENull() {
				return this.IsNull(this.tableInternationalDocuments.DOC_TYPEColumn);
			}
			public void SetDOC_TYPENull() {
				this[this.tableInternationalDocuments.DOC_TYPEColumn] = Convert.DBNull;
			}
			public bool IsDOC_NAMENull() {
				return this.IsNull(this.tableInternationalDocuments.DOC_NAMEColumn);
			}
			public void SetDOC_NAMENull() {
				this[this.tableInternationalDocuments.DOC_NAMEColumn] = Convert.DBNull;
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableInternationalDocuments.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableInternationalDocuments.DESCRIPColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class SearchPickListTableDataTable : TypedTableBase<SearchPickListTableRow> {
			private DataColumn columnCODE;
			private DataColumn columnDESCRIP;
			public SearchPickListTableDataTable() {
				this.TableName = "SearchPickListTable";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal SearchPickListTableDataTable(DataTable table) {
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
			protected SearchPickListTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn CODEColumn {
				get {
					return this.columnCODE;
				}
			}
			public DataColumn DESCRIPColumn {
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
			public SearchPickListTableRow this[int index] {
				get {
					return ((SearchPickListTableRow)(this.Rows[index]));
				}
			}
			public void AddSearchPickListTableRow(SearchPickListTableRow row) {
				this.Rows.Add(row);
			}
			public SearchPickListTableRow FindByCODE(string CODE) {
				return ((SearchPickListTableRow)(this.Rows.Find(new object[] {
							CODE})));
			}
			public override DataTable Clone() {
				SearchPickListTableDataTable cln = ((SearchPickListTableDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new SearchPickListTableDataTable();
			}
			internal void InitVars() {
				this.columnCODE = base.Columns["CODE"];
				this.columnDESCRIP = base.Columns["DESCRIP"];
			}
			private void InitClass() {
				this.columnCODE = new DataColumn("CODE", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCODE);
				this.columnDESCRIP = new DataColumn("DESCRIP", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnDESCRIP);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnCODE}, true));
				this.columnCODE.AllowDBNull = false;
				this.columnCODE.Unique = true;
			}
			public SearchPickListTableRow NewSearchPickListTableRow() {
				return ((SearchPickListTableRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new SearchPickListTableRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(SearchPickListTableRow);
			}
			public void RemoveSearchPickListTableRow(SearchPickListTableRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "SearchPickListTableDataTable");
			}
		}
		public partial class SearchPickListTableRow : DataRow {
			private SearchPickListTableDataTable tableSearchPickListTable;
			internal SearchPickListTableRow(DataRowBuilder rb) : 
					base(rb) {
				this.tableSearchPickListTable = ((SearchPickListTableDataTable)(this.Table));
			}
			public string CODE {
				get {
					return ((string)(this[this.tableSearchPickListTable.CODEColumn]));
				}
				set {
					this[this.tableSearchPickListTable.CODEColumn] = value;
				}
			}
			public string DESCRIP {
				get {
					try {
						return ((string)(this[this.tableSearchPickListTable.DESCRIPColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'DESCRIP\' in table \'SearchPickListTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tableSearchPickListTable.DESCRIPColumn] = value;
				}
			}
			public bool IsDESCRIPNull() {
				return this.IsNull(this.tableSearchPickListTable.DESCRIPColumn);
			}
			public void SetDESCRIPNull() {
				this[this.tableSearchPickListTable.DESCRIPColumn] = Convert.DBNull;
			}
		}
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class PackageLevelTableDataTable : TypedTableBase<PackageLevelTableRow> {
			private DataColumn columnPACK_ID;
			private DataColumn columnCROSS_NBR;
			private DataColumn columnWEIGHT;
			public PackageLevelTableDataTable() {
				this.TableName = "PackageLevelTable";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
			internal PackageLevelTableDataTable(DataTable table) {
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
			protected PackageLevelTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
			public DataColumn PACK_IDColumn {
				get {
					return this.columnPACK_ID;
				}
			}
			public DataColumn CROSS_NBRColumn {
				get {
					return this.columnCROSS_NBR;
				}
			}
			public DataColumn WEIGHTColumn {
				get {
					return this.columnWEIGHT;
				}
			}
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
			public PackageLevelTableRow this[int index] {
				get {
					return ((PackageLevelTableRow)(this.Rows[index]));
				}
			}
			public void AddPackageLevelTableRow(PackageLevelTableRow row) {
				this.Rows.Add(row);
			}
			public PackageLevelTableRow FindByPACK_ID(Guid PACK_ID) {
				return ((PackageLevelTableRow)(this.Rows.Find(new object[] {
							PACK_ID})));
			}
			public override DataTable Clone() {
				PackageLevelTableDataTable cln = ((PackageLevelTableDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}
			protected override DataTable CreateInstance() {
				return new PackageLevelTableDataTable();
			}
			internal void InitVars() {
				this.columnPACK_ID = base.Columns["PACK_ID"];
				this.columnCROSS_NBR = base.Columns["CROSS_NBR"];
				this.columnWEIGHT = base.Columns["WEIGHT"];
			}
			private void InitClass() {
				this.columnPACK_ID = new DataColumn("PACK_ID", typeof(Guid), null, MappingType.Element);
				base.Columns.Add(this.columnPACK_ID);
				this.columnCROSS_NBR = new DataColumn("CROSS_NBR", typeof(string), null, MappingType.Element);
				base.Columns.Add(this.columnCROSS_NBR);
				this.columnWEIGHT = new DataColumn("WEIGHT", typeof(decimal), null, MappingType.Element);
				base.Columns.Add(this.columnWEIGHT);
				this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new DataColumn[] {
								this.columnPACK_ID}, true));
				this.columnPACK_ID.AllowDBNull = false;
				this.columnPACK_ID.Unique = true;
			}
			public PackageLevelTableRow NewPackageLevelTableRow() {
				return ((PackageLevelTableRow)(this.NewRow()));
			}
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
				return new PackageLevelTableRow(builder);
			}
			protected override global::System.Type GetRowType() {
				return typeof(PackageLevelTableRow);
			}
			public void RemovePackageLevelTableRow(PackageLevelTableRow row) {
				this.Rows.Remove(row);
			}
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				return ShippingUtilsDataSet.GetTypedTableSchema(xs, "PackageLevelTableDataTable");
			}
		}
		public partial class PackageLevelTableRow : DataRow {
			private PackageLevelTableDataTable tablePackageLevelTable;
			internal PackageLevelTableRow(DataRowBuilder rb) : 
					base(rb) {
				this.tablePackageLevelTable = ((PackageLevelTableDataTable)(this.Table));
			}
			public Guid PACK_ID {
				get {
					return ((Guid)(this[this.tablePackageLevelTable.PACK_IDColumn]));
				}
				set {
					this[this.tablePackageLevelTable.PACK_IDColumn] = value;
				}
			}
			public string CROSS_NBR {
				get {
					try {
						return ((string)(this[this.tablePackageLevelTable.CROSS_NBRColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'CROSS_NBR\' in table \'PackageLevelTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageLevelTable.CROSS_NBRColumn] = value;
				}
			}
			public decimal WEIGHT {
				get {
					try {
						return ((decimal)(this[this.tablePackageLevelTable.WEIGHTColumn]));
					}
					catch (InvalidCastException e) {
						throw new StrongTypingException("The value for column \'WEIGHT\' in table \'PackageLevelTable\' is DBNull.", e);
					}
				}
				set {
					this[this.tablePackageLevelTable.WEIGHTColumn] = value;
				}
			}
			public bool IsCROSS_NBRNull() {
				return this.IsNull(this.tablePackageLevelTable.CROSS_NBRColumn);
			}
			public void SetCROSS_NBRNull() {
				this[this.tablePackageLevelTable.CROSS_NBRColumn] = Convert.DBNull;
			}
			public bool IsWEIGHTNull() {
				return this.IsNull(this.tablePackageLevelTable.WEIGHTColumn);
			}
			public void SetWEIGHTNull() {
				this[this.tablePackageLevelTable.WEIGHTColumn] = Convert.DBNull;
			}
		}
	}
}
