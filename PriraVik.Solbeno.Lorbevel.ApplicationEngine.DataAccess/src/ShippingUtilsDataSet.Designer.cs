namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ShippingUtilsDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ShippingUtilsDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Gets or sets the value of the SchemaSerializationMode property.
        /// This property indicates the serialization mode for the DataSet schema.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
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
        ///Gets the collection of tables rows
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        /// <summary>
        ///Gets the collection of relationships between tables rows
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            ShippingUtilsDataSet cln = ((ShippingUtilsDataSet)(base.Clone())    );
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableDocumentType = ((DocumentTypeDataTable)(base.Tables["DocumentType"]));
            if ((initTable == true)) {
                if ((this.tableDocumentType != null)) {
                    this.tableDocumentType.InitVars();
                }
            }
            this.tableHarmonizedCode = ((HarmonizedCodeDataTable)(base.Tables["HarmonizedCode"]));
            if ((initTable == true)) {
                if ((this.tableHarmonizedCode != null)) {
                    this.tableHarmonizedCode.InitVars();
                }
            }
            this.tableDepartment = ((DepartmentDataTable)(base.Tables["Department"]));
            if ((initTable == true)) {
                if ((this.tableDepartment != null)) {
                    this.tableDepartment.InitVars();
                }
            }
            this.tableShipmentReference = ((ShipmentReferenceDataTable)(base.Tables["ShipmentReference"]));
            if ((initTable == true)) {
                if ((this.tableShipmentReference != null)) {
                    this.tableShipmentReference.InitVars();
                }
            }
            this.tableDimension = ((DimensionDataTable)(base.Tables["Dimension"]));
            if ((initTable == true)) {
                if ((this.tableDimension != null)) {
                    this.tableDimension.InitVars();
                }
            }
            this.tableCommodity = ((CommodityDataTable)(base.Tables["Commodity"]));
            if ((initTable == true)) {
                if ((this.tableCommodity != null)) {
                    this.tableCommodity.InitVars();
                }
            }
            this.tableShipmentOverview = ((ShipmentOverviewDataTable)(base.Tables["ShipmentOverview"]));
            if ((initTable == true)) {
                if ((this.tableShipmentOverview != null)) {
                    this.tableShipmentOverview.InitVars();
                }
            }
            this.tableCommercialInvoiceComments = ((CommercialInvoiceCommentsDataTable)(base.Tables["CommercialInvoiceComments"]));
            if ((initTable == true)) {
                if ((this.tableCommercialInvoiceComments != null)) {
                    this.tableCommercialInvoiceComments.InitVars();
                }
            }
            this.tableIPDCRNList = ((IPDCRNListDataTable)(base.Tables["IPDCRNList"]));
            if ((initTable == true)) {
                if ((this.tableIPDCRNList != null)) {
                    this.tableIPDCRNList.InitVars();
                }
            }
            this.tableIPDShipmentInProgress = ((IPDShipmentOverviewDataTable)(base.Tables["IPDShipmentInProgress"]));
            if ((initTable == true)) {
                if ((this.tableIPDShipmentInProgress != null)) {
                    this.tableIPDShipmentInProgress.InitVars();
                }
            }
            this.tableSurchargeType = ((SurchargeTypeDataTable)(base.Tables["SurchargeType"]));
            if ((initTable == true)) {
                if ((this.tableSurchargeType != null)) {
                    this.tableSurchargeType.InitVars();
                }
            }
            this.tableETDShipment = ((ETDShipmentDataTable)(base.Tables["ETDShipment"]));
            if ((initTable == true)) {
                if ((this.tableETDShipment != null)) {
                    this.tableETDShipment.InitVars();
                }
            }
            this.tableDGCommodity = ((DGCommodityDataTable)(base.Tables["DGCommodity"]));
            if ((initTable == true)) {
                if ((this.tableDGCommodity != null)) {
                    this.tableDGCommodity.InitVars();
                }
            }
            this.tableSHIPMENTTOTALS = ((SHIPMENTTOTALSDataTable)(base.Tables["SHIPMENTTOTALS"]));
            if ((initTable == true)) {
                if ((this.tableSHIPMENTTOTALS != null)) {
                    this.tableSHIPMENTTOTALS.InitVars();
                }
            }
            this.tablePACKCOMUNIT = ((PACKCOMUNITDataTable)(base.Tables["PACKCOMUNIT"]));
            if ((initTable == true)) {
                if ((this.tablePACKCOMUNIT != null)) {
                    this.tablePACKCOMUNIT.InitVars();
                }
            }
            this.tableIPDMASTERID = ((IPDMASTERIDDataTable)(base.Tables["IPDMASTERID"]));
            if ((initTable == true)) {
                if ((this.tableIPDMASTERID != null)) {
                    this.tableIPDMASTERID.InitVars();
                }
            }
            this.tableSHIPMENID = ((SHIPMENIDDataTable)(base.Tables["SHIPMENID"]));
            if ((initTable == true)) {
                if ((this.tableSHIPMENID != null)) {
                    this.tableSHIPMENID.InitVars();
                }
            }
            this.tableRECIPID = ((RECIPIDDataTable)(base.Tables["RECIPID"]));
            if ((initTable == true)) {
                if ((this.tableRECIPID != null)) {
                    this.tableRECIPID.InitVars();
                }
            }
            this.tablePICKUPID = ((PICKUPIDDataTable)(base.Tables["PICKUPID"]));
            if ((initTable == true)) {
                if ((this.tablePICKUPID != null)) {
                    this.tablePICKUPID.InitVars();
                }
            }
            this.tableIMPORTID = ((IMPORTIDDataTable)(base.Tables["IMPORTID"]));
            if ((initTable == true)) {
                if ((this.tableIMPORTID != null)) {
                    this.tableIMPORTID.InitVars();
                }
            }
            this.tableBROKERID = ((BROKERIDDataTable)(base.Tables["BROKERID"]));
            if ((initTable == true)) {
                if ((this.tableBROKERID != null)) {
                    this.tableBROKERID.InitVars();
                }
            }
            this.tableSENDERID = ((SENDERIDDataTable)(base.Tables["SENDERID"]));
            if ((initTable == true)) {
                if ((this.tableSENDERID != null)) {
                    this.tableSENDERID.InitVars();
                }
            }
            this.tablePACKID = ((PACKIDDataTable)(base.Tables["PACKID"]));
            if ((initTable == true)) {
                if ((this.tablePACKID != null)) {
                    this.tablePACKID.InitVars();
                }
            }
            this.tableSHIPMENTRANSEOD = ((SHIPMENTRANSEODDataTable)(base.Tables["SHIPMENTRANSEOD"]));
            if ((initTable == true)) {
                if ((this.tableSHIPMENTRANSEOD != null)) {
                    this.tableSHIPMENTRANSEOD.InitVars();
                }
            }
            this.tableServiceNames = ((ServiceNamesDataTable)(base.Tables["ServiceNames"]));
            if ((initTable == true)) {
                if ((this.tableServiceNames != null)) {
                    this.tableServiceNames.InitVars();
                }
            }
            this.tablePackDescription = ((PackDescriptionDataTable)(base.Tables["PackDescription"]));
            if ((initTable == true)) {
                if ((this.tablePackDescription != null)) {
                    this.tablePackDescription.InitVars();
                }
            }
            this.tableSpecialHandlingCode = ((SpecialHandlingCodeDataTable)(base.Tables["SpecialHandlingCode"]));
            if ((initTable == true)) {
                if ((this.tableSpecialHandlingCode != null)) {
                    this.tableSpecialHandlingCode.InitVars();
                }
            }
            this.tableServiceOptionNames = ((ServiceOptionNamesDataTable)(base.Tables["ServiceOptionNames"]));
            if ((initTable == true)) {
                if ((this.tableServiceOptionNames != null)) {
                    this.tableServiceOptionNames.InitVars();
                }
            }
            this.tableServiceOptionMapping = ((ServiceOptionMappingDataTable)(base.Tables["ServiceOptionMapping"]));
            if ((initTable == true)) {
                if ((this.tableServiceOptionMapping != null)) {
                    this.tableServiceOptionMapping.InitVars();
                }
            }
            this.tableSVC_OPTION_SHIP_FLAGS = ((SVC_OPTION_SHIP_FLAGSDataTable)(base.Tables["SVC_OPTION_SHIP_FLAGS"]));
            if ((initTable == true)) {
                if ((this.tableSVC_OPTION_SHIP_FLAGS != null)) {
                    this.tableSVC_OPTION_SHIP_FLAGS.InitVars();
                }
            }
            this.tableHalLookupTable = ((HalLookupTableDataTable)(base.Tables["HalLookupTable"]));
            if ((initTable == true)) {
                if ((this.tableHalLookupTable != null)) {
                    this.tableHalLookupTable.InitVars();
                }
            }
            this.tableInternationalDocuments = ((InternationalDocumentsDataTable)(base.Tables["InternationalDocuments"]));
            if ((initTable == true)) {
                if ((this.tableInternationalDocuments != null)) {
                    this.tableInternationalDocuments.InitVars();
                }
            }
            this.tableSearchPickListTable = ((SearchPickListTableDataTable)(base.Tables["SearchPickListTable"]));
            if ((initTable == true)) {
                if ((this.tableSearchPickListTable != null)) {
                    this.tableSearchPickListTable.InitVars();
                }
            }
            this.tablePackageLevelTable = ((PackageLevelTableDataTable)(base.Tables["PackageLevelTable"]));
            if ((initTable == true)) {
                if ((this.tablePackageLevelTable != null)) {
                    this.tablePackageLevelTable.InitVars();
                }
            }
            this.relationFK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE = this.Relations["FK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE"];
            this.relationFK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE = this.Relations["FK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ShippingUtilsDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ShippingUtils.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDocumentType = new DocumentTypeDataTable();
            base.Tables.Add(this.tableDocumentType);
            this.tableHarmonizedCode = new HarmonizedCodeDataTable();
            base.Tables.Add(this.tableHarmonizedCode);
            this.tableDepartment = new DepartmentDataTable();
            base.Tables.Add(this.tableDepartment);
            this.tableShipmentReference = new ShipmentReferenceDataTable();
            base.Tables.Add(this.tableShipmentReference);
            this.tableDimension = new DimensionDataTable();
            base.Tables.Add(this.tableDimension);
            this.tableCommodity = new CommodityDataTable();
            base.Tables.Add(this.tableCommodity);
            this.tableShipmentOverview = new ShipmentOverviewDataTable(false);
            base.Tables.Add(this.tableShipmentOverview);
            this.tableCommercialInvoiceComments = new CommercialInvoiceCommentsDataTable();
            base.Tables.Add(this.tableCommercialInvoiceComments);
            this.tableIPDCRNList = new IPDCRNListDataTable();
            base.Tables.Add(this.tableIPDCRNList);
            this.tableIPDShipmentInProgress = new IPDShipmentOverviewDataTable();
            base.Tables.Add(this.tableIPDShipmentInProgress);
            this.tableSurchargeType = new SurchargeTypeDataTable();
            base.Tables.Add(this.tableSurchargeType);
            this.tableETDShipment = new ETDShipmentDataTable();
            base.Tables.Add(this.tableETDShipment);
            this.tableDGCommodity = new DGCommodityDataTable();
            base.Tables.Add(this.tableDGCommodity);
            this.tableSHIPMENTTOTALS = new SHIPMENTTOTALSDataTable();
            base.Tables.Add(this.tableSHIPMENTTOTALS);
            this.tablePACKCOMUNIT = new PACKCOMUNITDataTable();
            base.Tables.Add(this.tablePACKCOMUNIT);
            this.tableIPDMASTERID = new IPDMASTERIDDataTable();
            base.Tables.Add(this.tableIPDMASTERID);
            this.tableSHIPMENID = new SHIPMENIDDataTable();
            base.Tables.Add(this.tableSHIPMENID);
            this.tableRECIPID = new RECIPIDDataTable();
            base.Tables.Add(this.tableRECIPID);
            this.tablePICKUPID = new PICKUPIDDataTable();
            base.Tables.Add(this.tablePICKUPID);
            this.tableIMPORTID = new IMPORTIDDataTable();
            base.Tables.Add(this.tableIMPORTID);
            this.tableBROKERID = new BROKERIDDataTable();
            base.Tables.Add(this.tableBROKERID);
            this.tableSENDERID = new SENDERIDDataTable();
            base.Tables.Add(this.tableSENDERID);
            this.tablePACKID = new PACKIDDataTable();
            base.Tables.Add(this.tablePACKID);
            this.tableSHIPMENTRANSEOD = new SHIPMENTRANSEODDataTable();
            base.Tables.Add(this.tableSHIPMENTRANSEOD);
            this.tableServiceNames = new ServiceNamesDataTable();
            base.Tables.Add(this.tableServiceNames);
            this.tablePackDescription = new PackDescriptionDataTable();
            base.Tables.Add(this.tablePackDescription);
            this.tableSpecialHandlingCode = new SpecialHandlingCodeDataTable();
            base.Tables.Add(this.tableSpecialHandlingCode);
            this.tableServiceOptionNames = new ServiceOptionNamesDataTable();
            base.Tables.Add(this.tableServiceOptionNames);
            this.tableServiceOptionMapping = new ServiceOptionMappingDataTable();
            base.Tables.Add(this.tableServiceOptionMapping);
            this.tableSVC_OPTION_SHIP_FLAGS = new SVC_OPTION_SHIP_FLAGSDataTable();
            base.Tables.Add(this.tableSVC_OPTION_SHIP_FLAGS);
            this.tableHalLookupTable = new HalLookupTableDataTable();
            base.Tables.Add(this.tableHalLookupTable);
            this.tableInternationalDocuments = new InternationalDocumentsDataTable();
            base.Tables.Add(this.tableInternationalDocuments);
            this.tableSearchPickListTable = new SearchPickListTableDataTable();
            base.Tables.Add(this.tableSearchPickListTable);
            this.tablePackageLevelTable = new PackageLevelTableDataTable();
            base.Tables.Add(this.tablePackageLevelTable);
            this.relationFK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE = new global::System.Data.DataRelation("FK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE", new global::System.Data.DataColumn[] {
                        this.tableSpecialHandlingCode.HANDLING_CODEColumn}, new global::System.Data.DataColumn[] {
                        this.tableServiceOptionNames.HANDLING_CODEColumn}, false);
            this.Relations.Add(this.relationFK_SVC_OPTION_NAMES_REFERENCE_HAND_CODE);
            this.relationFK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE = new global::System.Data.DataRelation("FK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE", new global::System.Data.DataColumn[] {
                        this.tableSpecialHandlingCode.HANDLING_CODEColumn}, new global::System.Data.DataColumn[] {
                        this.tableServiceOptionMapping.HANDLING_CODEColumn}, false);
            this.Relations.Add(this.relationFK_SVC_OPTION_MAPPING_REFERENCE_HAND_CODE);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeDocumentType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeHarmonizedCode() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeDepartment() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeShipmentReference() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeDimension() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCommodity() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeShipmentOverview() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeCommercialInvoiceComments() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeIPDCRNList() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeIPDShipmentInProgress() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeSurchargeType() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        private bool ShouldSerializeETDShipment() {
            return false;
        }
    }
}

#pragma warning restore 1591
