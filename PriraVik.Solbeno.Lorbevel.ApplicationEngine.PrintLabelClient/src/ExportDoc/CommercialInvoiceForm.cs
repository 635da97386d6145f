/*
 * Holds the captions and values for one commercial invoice as flat properties, each reading and
 * writing its own private field, so a caller can fill the object piece by piece and pass it on
 * whole. No property validates, trims, formats or computes anything: a getter returns exactly what
 * its setter last received, null included, and no setter changes any other member. Strings start
 * as string.Empty, checkbox flags as false and the signature image as null, so an unfilled
 * instance yields empty text rather than null for every string.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and visible only inside this
    /// assembly; it has only the implicit parameterless constructor.
    /// </summary>
    class CommercialInvoiceForm
    {
        #region Data Gridview fields
        /// <summary>
        /// Five column captions for the item grid, kept apart from the form captions below;
        /// CommercialInvoiceTable repeats these five under lbl names and adds lblUnitMeas.
        /// </summary>
        public string dgvlblCntryMPG
        {
            get { return dgvlblcntrympg; }
            set { this.dgvlblcntrympg = value; }
        }

        public string dgvlblDescription 
        {
            get { return dgvlbldescription; }
            set { this.dgvlbldescription = value; }
        }

        public string dgvlblUnitQty 
        {
            get { return dgvlblunitqty; }
            set { this.dgvlblunitqty = value; }
        }

        public string dgvlblUnitValue 
        {
            get { return dgvlblunitvalue; }
            set { this.dgvlblunitvalue = value; }
        }

        public string dgvlblCommodityValue 
        {
            get { return dgvlblcommodityvalue; }
            set { this.dgvlblcommodityvalue = value; }
        }
        #endregion


        #region Form fields
        /// <summary>
        /// The captions from lblHeader through lblForm are plain strings, each independent of the
        /// txt value with the matching name, so filling a caption leaves its value empty.
        /// </summary>
        public string lblHeader 
        {
            get { return lblheader; }
            set { this.lblheader = value; }
        }

        public string lblAWBNbr 
        {
            get { return lblawbnbr; }
            set { this.lblawbnbr = value; }
        }
 
        public string lblExportDt 
        {
            get { return lblexportdt; }
            set { this.lblexportdt = value; }
        }

        public string lblExportReferences 
        {
            get { return lblexportreferences; }
            set { this.lblexportreferences = value; }
        }

        /// <summary>
        /// lblInvNbr and lblInvDt, like txtInvNbr and txtInvDt, hold their text as strings; no date
        /// parsing or number formatting happens in this class.
        /// </summary>
        public string lblInvNbr 
        {
            get { return lblinvnbr; }
            set { this.lblinvnbr = value; }
        }

        public string lblInvDt 
        {
            get { return lblinvdt; }
            set { this.lblinvdt = value; }
        }

        public string lblShipper 
        {
            get { return lblshipper; }
            set { this.lblshipper = value; }
        }

        public string lblConsignee 
        {
            get { return lblconsignee; }
            set { this.lblconsignee = value; }
        }

        /// <summary>
        /// The tax and email captions come in shipper and consignee pairs, each with its own txt
        /// value further down; lblImporterEmail and txtImporterEmail follow the same pattern.
        /// </summary>
        public string lblShipperTax 
        {
            get { return lblshippertax; }
            set { this.lblshippertax = value; }
        }

        public string lblConsigneeTax 
        {
            get { return lblconsigneetax; }
            set { this.lblconsigneetax = value; }
        }

        public string lblShipperEmail
        {
            get { return lblshipperemail; }
            set { this.lblshipperemail = value; }
        }

        public string lblConsigneeEmail
        {
            get { return lblconsigneeemail; }
            set { this.lblconsigneeemail = value; }
        }

        public string lblPurposeOfShipment 
        {
            get { return lblpurposeofshipment; }
            set { this.lblpurposeofshipment = value; }
        }

        /// <summary>
        /// lblPurposeOfShipmentText is separate from lblPurposeOfShipment, so setting either does
        /// not fill the other; txtPurposeOfShipment is a third, unrelated field.
        /// </summary>
        public string lblPurposeOfShipmentText 
        {
            get { return lblpurposeofshipmenttext; }
            set { this.lblpurposeofshipmenttext = value; }
        }
               
        /// <summary>
        /// The ten captions lblCatalog through lblAfterRepair line up by name with the ten bool
        /// flags chkCatalog through chkAfterRepair. Each caption and its flag are set separately,
        /// and nothing here stops more than one flag from being true at once.
        /// </summary>
        public string lblCatalog 
        {
            get { return lblcatalog; }
            set { this.lblcatalog = value; }
        }

        public string lblCommSale 
        {
            get { return lblcommsale; }
            set { this.lblcommsale = value; }
        }

        public string lblGift 
        {
            get { return lblgift; }
            set { this.lblgift = value; }
        }

        public string lblIntraCompany 
        {
            get { return lblintracompany; }
            set { this.lblintracompany = value; }
        }

        public string lblMarkedSamples 
        {
            get { return lblmarkedsamples; }
            set { this.lblmarkedsamples = value; }
        }

        public string lblMultiSamples 
        {
            get { return lblmultisamples; }
            set { this.lblmultisamples = value; }
        }

        public string lblPersonalEffects 
        {
            get { return lblpersonaleffects; }
            set { this.lblpersonaleffects = value; }
        }

        public string lblPersonalUse 
        {
            get { return lblpersonaluse; }
            set { this.lblpersonaluse = value; }
        }
                      
        public string lblForRepair 
        {
            get { return lblforrepair; }
            set { this.lblforrepair = value; }
        }

        public string lblAfterRepair 
        {
            get { return lblafterrepair; }
            set { this.lblafterrepair = value; }
        }

        /// <summary>
        /// Flags start false, so a flag the caller never sets reads false; the class holds no rule
        /// tying the flags to txtPurposeOfShipment.
        /// </summary>
        public bool chkCatalog
        {
            get { return chkcatalog; }
            set { this.chkcatalog = value; }
        }

        public bool chkCommSale 
        {
            get { return chkcommsale; }
            set { this.chkcommsale = value; }
        }

        public bool chkGift 
        {
            get { return chkgift; }
            set { this.chkgift = value; }
        }

        public bool chkIntraCompany 
        {
            get { return chkintracompany; }
            set { this.chkintracompany = value; }
        }

        public bool chkMarkedSamples 
        {
            get { return chkmarkedsamples; }
            set { this.chkmarkedsamples = value; }
        }

        public bool chkMultiSamples 
        {
            get { return chkmultisamples; }
            set { this.chkmultisamples = value; }
        }

        public bool chkPersonalEffects 
        {
            get { return chkpersonaleffects; }
            set { this.chkpersonaleffects = value; }
        }

        public bool chkPersonalUse 
        {
            get { return chkpersonaluse; }
            set { this.chkpersonaluse = value; }
        }

        public bool chkForRepair 
        {
            get { return chkforrepair; }
            set { this.chkforrepair = value; }
        }

        public bool chkAfterRepair 
        {
            get { return chkafterrepair; }
            set { this.chkafterrepair = value; }
        }

        /// <summary>
        /// lblOther has no matching chk flag or txt value in this class, unlike the ten captions
        /// above it.
        /// </summary>
        public string lblOther 
        {
            get { return lblother; }
            set { this.lblother = value; }
        }

        public string lblImporter 
        {
            get { return lblimporter; }
            set { this.lblimporter = value; }
        }

        public string lblImporterEmail 
        {
            get { return lblimporteremail; }
            set { this.lblimporteremail = value; }
        }

        public string lblTermsOfSale 
        {
            get { return lbltermsofsale; }
            set { this.lbltermsofsale = value; }
        }

        /// <summary>
        /// lblCurr and txtCurr hold text only; nothing here relates them to the amount strings.
        /// </summary>
        public string lblCurr 
        {
            get { return lblcurr; }
            set { this.lblcurr = value; }
        }

        public string lblFreight 
        {
            get { return lblfreight; }
            set { this.lblfreight = value; }
        }

        public string lblInsurance 
        {
            get { return lblinsurance; }
            set { this.lblinsurance = value; }
        }

        /// <summary>
        /// Freight, insurance and total invoice value are strings, and the class does no
        /// arithmetic, so txtTotalInvoiceValue is whatever the caller stored, not a sum of the
        /// others.
        /// </summary>
        public string lblTotalInvoiceValue 
        {
            get { return lbltotalinvoicevalue; }
            set { this.lbltotalinvoicevalue = value; }
        }

        /// <summary>
        /// lblPkgs and lblShipmentWeight pair with txtPkgs and txtShipmentWeight; counts and
        /// weights are kept as text, so units and formatting come from whoever sets them.
        /// </summary>
        public string lblPkgs 
        {
            get { return lblpkgs; }
            set { this.lblpkgs = value; }
        }

        public string lblShipmentWeight 
        {
            get { return lblshipmentweight; }
            set { this.lblshipmentweight = value; }
        }

        /// <summary>
        /// lblDate, lblName, lblSignatureOfShipper and lblTitle pair with txtDate, txtName,
        /// txtSignatureOfShipper and txtTitle; lblIDeclare has no txt value.
        /// </summary>
        public string lblIDeclare 
        {
            get { return lblideclare; }
            set { this.lblideclare = value; }
        }

        public string lblDate 
        {
            get { return lbldate; }
            set { this.lbldate = value; }
        }

        public string lblName 
        {
            get { return lblname; }
            set { this.lblname = value; }
        }

        public string lblSignatureOfShipper 
        {
            get { return lblsignatureofshipper; }
            set { this.lblsignatureofshipper = value; }
        }

        public string lblTitle 
        {
            get { return lbltitle; }
            set { this.lbltitle = value; }
        }

        public string lblPlsPrint 
        {
            get { return lblplsprint; }
            set { this.lblplsprint = value; }
        }

        public string lblForm 
        {
            get { return lblform; }
            set { this.lblform = value; }
        }
             
        /// <summary>
        /// The values for the captions above start as string.Empty; a caller that sets null gets
        /// null back, because the setters store values as given.
        /// </summary>
        public string txtAWBNbr 
        {
            get { return txtawbnbr; }
            set { this.txtawbnbr = value; }
        }

        public string txtExportDt 
        {
            get { return txtexportdt; }
            set { this.txtexportdt = value; }
        }

        public string txtExportReferences 
        {
            get { return txtexportreferences; }
            set { this.txtexportreferences = value; }
        }

        public string txtInvNbr 
        {
            get { return txtinvnbr; }
            set { this.txtinvnbr = value; }
        }

        public string txtInvDt 
        {
            get { return txtinvdt; }
            set { this.txtinvdt = value; }
        }

        public string txtShipper 
        {
            get { return txtshipper; }
            set { this.txtshipper = value; }
        }

        public string txtConsignee 
        {
            get { return txtconsignee; }
            set { this.txtconsignee = value; }
        }

        public string txtShipperTax 
        {
            get { return txtshippertax; }
            set { this.txtshippertax = value; }
        }

        public string txtConsigneeTax 
        {
            get { return txtconsigneetax; }
            set { this.txtconsigneetax = value; }
        }

        public string txtShipperEmail
        {
            get { return txtshipperemail; }
            set { this.txtshipperemail = value; }
        }

        public string txtConsigneeEmail
        {
            get { return txtconsigneeemail; }
            set { this.txtconsigneeemail = value; }
        }

        public string txtPurposeOfShipment 
        {
            get { return txtpurposeofshipment; }
            set { this.txtpurposeofshipment = value; }
        }
             
        public string txtImporter 
        {
            get { return txtimporter; }
            set { this.txtimporter = value; }
        }

        public string txtImporterEmail 
        {
            get { return txtimporteremail; }
            set { this.txtimporteremail = value; }
        }

        public string txtTermsOfSale 
        {
            get { return txttermsofsale; }
            set { this.txttermsofsale = value; }
        }

        public string txtCurr 
        {
            get { return txtcurr; }
            set { this.txtcurr = value; }
        }

        /// <summary>
        /// txtTotal and txtTotalInvoiceValue are separate fields with no link between them, and
        /// txtTotal has no lbl caption.
        /// </summary>
        public string txtTotal 
        {
            get { return txttotal; }
            set { this.txttotal = value; }
        }

        public string txtFreight 
        {
            get { return txtfreight; }
            set { this.txtfreight = value; }
        }

        public string txtInsurance 
        {
            get { return txtinsurance; }
            set { this.txtinsurance = value; }
        }

        public string txtTotalInvoiceValue 
        {
            get { return txttotalinvoicevalue; }
            set { this.txttotalinvoicevalue = value; }
        }

        public string txtPkgs 
        {
            get { return txtpkgs; }
            set { this.txtpkgs = value; }
        }

        public string txtShipmentWeight 
        {
            get { return txtshipmentweight; }
            set { this.txtshipmentweight = value; }
        }
       
        public string txtDate 
        {
            get { return txtdate; }
            set { this.txtdate = value; }
        }

        public string txtName 
        {
            get { return txtname; }
            set { this.txtname = value; }
        }

        public string txtTitle 
        {
            get { return txttitle; }
            set { this.txttitle = value; }
        }

        public string txtSignatureOfShipper 
        {
            get { return txtsignatureofshipper; }
            set { this.txtsignatureofshipper = value; }
        }

        /// <summary>
        /// CommercialInvoiceCommentString is backed by txtCommercialInvoiceComment, whose name
        /// differs from the property's, so a search by the property name will not find the field.
        /// </summary>
        public string CommercialInvoiceCommentString
        {
            get { return txtCommercialInvoiceComment; }
            set { this.txtCommercialInvoiceComment = value; }
        }

        public string CommercialInvoiceOtherCost
        {
            get { return txtCommercialInvoiceOtherCost; }
            set { this.txtCommercialInvoiceOtherCost = value; }
        }

        /// <summary>
        /// The other-cost and tax-amount members pair a value property with a Label-prefixed
        /// caption property, instead of the lbl/txt prefixes used elsewhere.
        /// </summary>
        public string LabelCommercialInvoiceOtherCost
        {
            get { return lblCommercialInvoiceOtherCost; }
            set { this.lblCommercialInvoiceOtherCost = value; }
        }

        public string CommercialInvoiceTaxAmount
        {
            get { return txtCommercialInvoiceTaxAmount; }
            set { this.txtCommercialInvoiceTaxAmount = value; }
        }

        public string LabelCommercialInvoiceTaxAmount 
        {
            get { return lblCommercialInvoiceTaxAmount; }
            set { this.lblCommercialInvoiceTaxAmount = value; }
        }

        /// <summary>
        /// txtTempExport is backed by txttempExport, which keeps a capital E, unlike the other
        /// lower-case fields.
        /// </summary>
        public string txtTempExport
        {
            get { return txttempExport; }
            set { this.txttempExport = value; }
        }

        public string txtFreeCirculationOrDCS
        {
            get { return txtfreecirculationordcs; }
            set { this.txtfreecirculationordcs = value; }
        }

        /// <summary>
        /// The only byte-array member. It starts null, and the setter stores the array reference,
        /// so later writes to that array show through this property.
        /// </summary>
        public byte[] imgDigitalSignature { get => imgdigitalsignature; set => imgdigitalsignature = value; }

        /// <summary>
        /// The return-reason strings start empty; nothing here requires them to be filled when
        /// isReturnShipment is true.
        /// </summary>
        public string txtReturnReasonType
        {
            get { return txtreturnreasontype; }
            set { this.txtreturnreasontype = value; }
        }

        public string txtReturnOtherReason
        {
            get { return txtreturnotherreason; }
            set { this.txtreturnotherreason = value; }
        }

        /// <summary>
        /// Backed by returnflag, which starts false; no code here links it to
        /// CommercialInvoiceBase.IsReturn or to the return-reason strings.
        /// </summary>
        public bool isReturnShipment
        {
            get { return returnflag; }
            set { this.returnflag = value; }
        }

        public string txtITARLicense
        {
            get { return txtitarlicense; }
            set { this.txtitarlicense = value; }
        }

        /// <summary>
        /// txtReturnsClearance is backed by txtreturnsClearance, which has a capital C.
        /// </summary>
        public string txtReturnsClearance
        {
            get { return txtreturnsClearance; }
            set { this.txtreturnsClearance = value; }
        }
        #endregion

        /// <summary>
        /// The backing fields carry no access modifier, so they are private. Each initializer runs
        /// when the object is created, before any setter, giving string.Empty for every string.
        /// </summary>
        string lblheader = string.Empty;
        string lblawbnbr = string.Empty;
        string lblexportdt = string.Empty;
        string lblexportreferences = string.Empty;
        string lblinvnbr = string.Empty;
        string lblinvdt = string.Empty;
        string lblshipper = string.Empty;
        string lblconsignee = string.Empty;
        string lblshippertax = string.Empty;
        string lblconsigneetax = string.Empty;
        string lblshipperemail = string.Empty;
        string lblconsigneeemail = string.Empty;
        string lblpurposeofshipment = string.Empty;
        string lblpurposeofshipmenttext = string.Empty;
        string lblcatalog = string.Empty;
        string lblcommsale = string.Empty;
        string lblgift = string.Empty;
        string lblintracompany = string.Empty;
        string lblmarkedsamples = string.Empty;
        string lblmultisamples = string.Empty;
        string lblpersonaleffects = string.Empty;
        string lblpersonaluse = string.Empty;
        string lblforrepair = string.Empty;
        string lblafterrepair = string.Empty;
        string lblother = string.Empty;
        string lblimporter = string.Empty;
        string lblimporteremail = string.Empty;
        string lbltermsofsale = string.Empty;
        string lblcurr = string.Empty;
        string lblfreight = string.Empty;
        string lblinsurance = string.Empty;
        string lbltotalinvoicevalue = string.Empty;
        string lblpkgs = string.Empty;
        string lblshipmentweight = string.Empty;
        string lblideclare = string.Empty;
        string lbldate = string.Empty;
        string lblname = string.Empty;
        string lblsignatureofshipper = string.Empty;
        string lbltitle = string.Empty;
        string lblplsprint = string.Empty;
        string lblform = string.Empty;
        
        /// <summary>
        /// Value fields, one per txt property, all starting empty.
        /// </summary>
        string txtawbnbr = string.Empty;
        string txtexportdt = string.Empty;
        string txtexportreferences = string.Empty;
        string txtinvnbr = string.Empty;
        string txtinvdt = string.Empty;
        string txtshipper = string.Empty;
        string txtconsignee = string.Empty;
        string txtshippertax = string.Empty;
        string txtconsigneetax = string.Empty;
        string txtshipperemail = string.Empty;
        string txtconsigneeemail = string.Empty;
        string txtpurposeofshipment = string.Empty;
        string txtimporter = string.Empty;
        string txtimporteremail = string.Empty;
        string txttermsofsale = string.Empty;
        string txtcurr = string.Empty;
        string txttotal = string.Empty;
        string txtfreight = string.Empty;
        string txtinsurance = string.Empty;
        string txttotalinvoicevalue = string.Empty;
        string txtpkgs = string.Empty;
        string txtshipmentweight = string.Empty;
        string txtdate = string.Empty;
        string txtname = string.Empty;
        string txttitle = string.Empty;
        string txtsignatureofshipper = string.Empty;

        /// <summary>
        /// Checkbox fields; the explicit false matches the bool default.
        /// </summary>
        bool chkcatalog = false;
        bool chkcommsale = false;
        bool chkgift = false;
        bool chkintracompany = false;
        bool chkmarkedsamples = false;
        bool chkmultisamples = false;
        bool chkpersonaleffects = false;
        bool chkpersonaluse = false;
        bool chkforrepair = false;
        bool chkafterrepair = false;

        /// <summary>
        /// Grid caption fields behind the dgvlbl properties.
        /// </summary>
        string dgvlblcntrympg = string.Empty;
        string dgvlbldescription = string.Empty;
        string dgvlblunitqty = string.Empty;
        string dgvlblunitvalue = string.Empty;
        string dgvlblcommodityvalue = string.Empty;

        string txtreturnreasontype = string.Empty;
        string txtreturnotherreason = string.Empty;

        /// <summary>
        /// Starts null rather than empty, so callers must test it before reading its length.
        /// </summary>
        byte[] imgdigitalsignature = null;
        bool returnflag = false;
        /// <summary>
        /// The remaining value and caption fields, each starting empty.
        /// </summary>
        string txtitarlicense = string.Empty;
        string txtCommercialInvoiceComment = string.Empty;
        string txtCommercialInvoiceOtherCost = string.Empty;
        string lblCommercialInvoiceOtherCost = string.Empty;
        string txtCommercialInvoiceTaxAmount = string.Empty;
        string lblCommercialInvoiceTaxAmount = string.Empty;
        string txttempExport = string.Empty;
        string txtfreecirculationordcs = string.Empty;
        string txtreturnsClearance = string.Empty;
    }
}
