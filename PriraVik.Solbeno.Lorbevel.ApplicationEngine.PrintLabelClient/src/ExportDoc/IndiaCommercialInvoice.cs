/*
 * Builds the data behind an India commercial invoice printout: a flat set of caption and value
 * strings for the report header, plus a list of rows for the goods table. The constructor fills
 * the captions from application settings. LoadShipData fills the exporter, consignee and reference
 * values from a shipping data set. GetListCiLines builds the table rows, either from stored
 * commercial-invoice lines or from the in-memory package commodities. The two share totalAmount:
 * GetListCiLines resets it and adds to it, and LoadShipData copies it into the total caption, so
 * the lines must be built before the ship data is loaded for a non-zero total to appear.
 * LoadReport then attaches the binding sources and the embedded report definition to a
 * LocalReport.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Properties;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Factories;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// The controller field, CheckLogoAndHeader and logoAndCustomHeader are not declared in this
    /// class, so they come from CommercialInvoiceBase, which also receives the document name from
    /// the constructor.
    /// </summary>
    public class IndiaCommercialInvoice : CommercialInvoiceBase
    {
        #region - Variables declaration -

        /// <summary>
        /// Sum of TOT_VAL over the goods lines. It is added to only when GetListCiLines runs with
        /// computeTotal true, and is reset to 0 at the start of every GetListCiLines call.
        /// LoadShipData reads it to set lbltotalamount.
        /// </summary>
        private decimal totalAmount;

		/// <summary>
		/// Country lookup taken from the controller's utility adapter in the constructor.
		/// LoadShipData and the code setters below use it to turn a country code into the
		/// description shown on the invoice.
		/// </summary>
		private readonly UtilityDataSet.MessageLanguageDataTable countryListEn;

        #endregion


        #region - Labels/Textboxes/ComboBoxes -

        /// <summary>
        /// Set only by LoadShipData from Shipment[0].MASTER_NBR and handed back as the tracking
        /// number, so it is null until ship data has been loaded.
        /// </summary>
        private string awbNumber;

        /// <summary>
        /// The lbl fields hold captions and the txt, cbo and dgv fields hold printed values or
        /// column headings; every field is a plain string that the report binds to through the
        /// properties below.
        /// </summary>
        private string lblheader;

		private string lblexporter;
		private string txtexportercompany;
		private string txtexporteraddr1;
		private string txtexporteraddr2;
		private string txtexportercity;
		private string txtexporterstate;
		private string cboexportercountry;
		private string txtexporterzip;

		private string lblconsignee;
		private string txtconsigneecontact;
		private string txtconsigneecompany;
		private string txtconsigneeaddr1;
		private string txtconsigneeaddr2;
		private string txtconsigneeaddr3;
		private string txtconsigneecity;
		private string txtconsigneestate;
		private string txtconsigneephone;
		private string txtconsigneezip;
		private string cboconsigneecountry;
		private string txtconsigneeein;


		private string lblinvnodate;
		private string txtinvnodate;

		private string lblexporterref;
		private string txtexporterref;

		private string lblbuyerorderdate;
		private string txtbuyerorderdate;


        private string lblotherref;
        private string txtotherref;

        private string lblbuyer;
		private string txtbuyercontact;
		private string txtbuyercompany;
		private string txtbuyeraddr1;
		private string txtbuyeraddr2;
		private string txtbuyeraddr3;
		private string txtbuyercitystate;
		private string txtbuyerphone;
		private string txtbuyerzip;


		private string lblcountryorigin;
		private string cbocountryorigin;

		private string lblcountrydest;
		private string cbocountrydest;



        private string lblprecarriage;
        private string txtprecarriage;


        private string lblplacereceipt;
        private string txtplacereceipt;


        private string lblvessel;
        private string txtvessel;


        private string lblportload;
        private string txtportload;


        private string lblportdischarge;
        private string txtportdischarge;

        private string lblfinaldest;
        private string txtfinaldest;

        private string lbltermsdeliverypayment;
        private string txttermsdeliverypayment;

		private string dgvmarksno;
		private string dgvkindpkgs;
		private string dgvdescription;
		private string dgvquantity;
		private string dgvrate;
		private string dgvamount;

        private string lblamountcharge;
        private string txtamountcharge;


        private string lbltotal;
        private string lbltotalamount;


        private string lbladditionalinfo;
        private string txtadditionalinfo;

        private string lbldeclaration;

        private string lblsignaturedate;
        private string txtsignaturedate;
        #endregion


        #region - Properties -

        /// <summary>
        /// Read-only: the only way to set awbNumber is through LoadShipData.
        /// </summary>
        public string AwbNumber { get { return awbNumber; } }

        /// <summary>
        /// Write-only setters that store the looked-up description, not the code, so reading
        /// ComboExporterCountry afterwards returns the description text; the other three code
        /// setters follow the same pattern for their own fields.
        /// </summary>
        public string ComboExporterCountryCode
        {
            set { cboexportercountry = countryListEn.FindDescriptionForCode(value); }
        }

        public string ComboConsigneeCountryCode
        {
            set { cboconsigneecountry = countryListEn.FindDescriptionForCode(value); }
        }

        public string ComboCountryOriginCode
        {
            set { cbocountryorigin = countryListEn.FindDescriptionForCode(value); }
        }

        public string ComboCountryDestCode
        {
            set { cbocountrydest = countryListEn.FindDescriptionForCode(value); }
        }

        public string LabelHeader
        {
            get { return lblheader; }
            set { lblheader = value; }
        }

        /// <summary>
        /// Chooses the header caption and also stores it in lblheader, so LabelHeader reflects the
        /// choice. When intraIndia is true, proForma selects between the pro forma and commercial
        /// invoice captions. When it is false, the generic invoice caption is used whatever
        /// proForma says. A later LoadShipData call replaces this choice with one based on
        /// PROFORMA_FLAG.
        /// </summary>
        public string GetHeaderLabel(bool proForma, bool intraIndia)
        {
            if (intraIndia)
            {
                lblheader = (proForma) ? Properties.Settings.Default.INCI_LBL_HEADER_PRO_FORMA : Properties.Settings.Default.INCI_LBL_HEADER_COMMERCIAL_INVOICE;
            }
            else
            {
                lblheader = Properties.Settings.Default.INCI_LBL_HEADER_INVOICE;
            }
            return lblheader;
        }

        public string LabelExporter
        {
            get { return lblexporter; }
            set { lblexporter = value; }
        }

        public string TextExporterCompany
        {
            get { return txtexportercompany; }
            set { txtexportercompany = value; }
        }

        public string TextExporterAddr1
        {
            get { return txtexporteraddr1; }
            set { txtexporteraddr1 = value; }
        }

        public string TextExporterAddr2
        {
            get { return txtexporteraddr2; }
            set { txtexporteraddr2 = value; }
        }

        public string TextExporterCity
        {
            get { return txtexportercity; }
            set { txtexportercity = value; }
        }

        public string TextExporterState
        {
            get { return txtexporterstate; }
            set { txtexporterstate = value; }
        }

        public string ComboExporterCountry
        {
            get { return cboexportercountry; }
            set { cboexportercountry = value; }
        }

        public string TextExporterZip
        {
            get { return txtexporterzip; }
            set { txtexporterzip = value; }
        }


        public string LabelConsignee
        {
            get { return lblconsignee; }
            set { lblconsignee = value; }
        }

        public string TextConsigneeContact
        {
            get { return txtconsigneecontact; }
            set { txtconsigneecontact = value; }
        }

        public string TextConsigneeCompany
        {
            get { return txtconsigneecompany; }
            set { txtconsigneecompany = value; }
        }

        public string TextConsigneeAddr1
        {
            get { return txtconsigneeaddr1; }
            set { txtconsigneeaddr1 = value; }
        }

        public string TextConsigneeAddr2
        {
            get { return txtconsigneeaddr2; }
            set { txtconsigneeaddr2 = value; }
        }

        public string TextConsigneeAddr3
        {
            get { return txtconsigneeaddr3; }
            set { txtconsigneeaddr3 = value; }
        }

        public string TextConsigneeCity
        {
            get { return txtconsigneecity; }
            set { txtconsigneecity = value; }
        }

        public string TextConsigneeState
        {
            get { return txtconsigneestate; }
            set { txtconsigneestate = value; }
        }

        public string TextConsigneePhone
        {
            get { return txtconsigneephone; }
            set { txtconsigneephone = value; }
        }

        public string TextConsigneeZip
        {
            get { return txtconsigneezip; }
            set { txtconsigneezip = value; }
        }

        public string ComboConsigneeCountry
        {
            get { return cboconsigneecountry; }
            set { cboconsigneecountry = value; }
        }

        public string TextConsigneeEin
        {
            get { return txtconsigneeein; }
            set { txtconsigneeein = value; }
        }

        public string LabelInvNoDate
        {
            get { return lblinvnodate; }
            set { lblinvnodate = value; }
        }

        public string TextInvNoDate
        {
            get { return txtinvnodate; }
            set { txtinvnodate = value; }
        }

        public string LabelExporterRef
        {
            get { return lblexporterref; }
            set { lblexporterref = value; }
        }

        public string TextExporterRef
        {
            get { return txtexporterref; }
            set { txtexporterref = value; }
        }

        public string LabelBuyerOrderDate
        {
            get { return lblbuyerorderdate; }
            set { lblbuyerorderdate = value; }
        }

        public string TextBuyerOrderDate
        {
            get { return txtbuyerorderdate; }
            set { txtbuyerorderdate = value; }
        }


        public string LabelOtherRef
        {
            get { return lblotherref; }
            set { lblotherref = value; }
        }

        public string TextOtherRef
        {
            get { return txtotherref; }
            set { txtotherref = value; }
        }

        public string LabelBuyer
        {
            get { return lblbuyer; }
            set { lblbuyer = value; }
        }

        public string TextBuyerContact
        {
            get { return txtbuyercontact; }
            set { txtbuyercontact = value; }
        }

        public string TextBuyerCompany
        {
            get { return txtbuyercompany; }
            set { txtbuyercompany = value; }
        }

        public string TextBuyerAddr1
        {
            get { return txtbuyeraddr1; }
            set { txtbuyeraddr1 = value; }
        }

        public string TextBuyerAddr2
        {
            get { return txtbuyeraddr2; }
            set { txtbuyeraddr2 = value; }
        }

        public string TextBuyerAddr3
        {
            get { return txtbuyeraddr3; }
            set { txtbuyeraddr3 = value; }
        }

        public string TextBuyerCityState
        {
            get { return txtbuyercitystate; }
            set { txtbuyercitystate = value; }
        }

        public string TextBuyerPhone
        {
            get { return txtbuyerphone; }
            set { txtbuyerphone = value; }
        }

        public string TextBuyerZip
        {
            get { return txtbuyerzip; }
            set { txtbuyerzip = value; }
        }



        public string LabelCountryOrigin
        {
            get { return lblcountryorigin; }
            set { lblcountryorigin = value; }
        }

        public string ComboCountryOrigin
        {
            get { return cbocountryorigin; }
            set { cbocountryorigin = value; }
        }

        public string LabelCountryDest
        {
            get { return lblcountrydest; }
            set { lblcountrydest = value; }
        }

        public string ComboCountryDest
        {
            get { return cbocountrydest; }
            set { cbocountrydest = value; }
        }




        public string LabelPreCarriage
        {
            get { return lblprecarriage; }
            set { lblprecarriage = value; }
        }

        public string TextPreCarriage
        {
            get { return txtprecarriage; }
            set { txtprecarriage = value; }
        }

        public string LabelPlaceReceipt
        {
            get { return lblplacereceipt; }
            set { lblplacereceipt = value; }
        }

        public string TextPlaceReceipt
        {
            get { return txtplacereceipt; }
            set { txtplacereceipt = value; }
        }

        public string LabelVessel
        {
            get { return lblvessel; }
            set { lblvessel = value; }
        }

        public string TextVessel
        {
            get { return txtvessel; }
            set { txtvessel = value; }
        }

        public string LabelPortLoad
        {
            get { return lblportload; }
            set { lblportload = value; }
        }

        public string TextPortLoad
        {
            get { return txtportload; }
            set { txtportload = value; }
        }

        public string LabelPortDischarge
        {
            get { return lblportdischarge; }
            set { lblportdischarge = value; }
        }

        public string TextPortDischarge
        {
            get { return txtportdischarge; }
            set { txtportdischarge = value; }
        }

        public string LabelFinalDest
        {
            get { return lblfinaldest; }
            set { lblfinaldest = value; }
        }

        public string TextFinalDest
        {
            get { return txtfinaldest; }
            set { txtfinaldest = value; }
        }




        public string LabelTermsDeliveryPayment
        {
            get { return lbltermsdeliverypayment; }
            set { lbltermsdeliverypayment = value; }
        }

        public string TextTermsDeliveryPayment
        {
            get { return txttermsdeliverypayment; }
            set { txttermsdeliverypayment = value; }
        }


        public string DataGridMarksNo
        {
            get { return dgvmarksno; }
            set { dgvmarksno = value; }
        }

        public string DataGridKindPkgs
        {
            get { return dgvkindpkgs; }
            set { dgvkindpkgs = value; }
        }

        public string DataGridDescription
        {
            get { return dgvdescription; }
            set { dgvdescription = value; }
        }

        public string DataGridQuantity
        {
            get { return dgvquantity; }
            set { dgvquantity = value; }
        }

        public string DataGridRate
        {
            get { return dgvrate; }
            set { dgvrate = value; }
        }

        public string DataGridAmount
        {
            get { return dgvamount; }
            set { dgvamount = value; }
        }


        public string LabelAmountCharge
        {
            get { return lblamountcharge; }
            set { lblamountcharge = value; }
        }

        public string TextAmountCharge
        {
            get { return txtamountcharge; }
            set { txtamountcharge = value; }
        }

        public string LabelTotal
        {
            get { return lbltotal; }
            set { lbltotal = value; }
        }

        public string LabelTotalAmount
        {
            get { return lbltotalamount; }
            set { lbltotalamount = value; }
        }


        public string LabelAdditionalInfo
        {
            get { return lbladditionalinfo; }
            set { lbladditionalinfo = value; }
        }

        public string TextAdditionalInfo
        {
            get { return txtadditionalinfo; }
            set { txtadditionalinfo = value; }
        }

        public string LabelDeclaration
        {
            get { return lbldeclaration; }
            set { lbldeclaration = value; }
        }

        public string LabelSignatureDate
        {
            get { return lblsignaturedate; }
            set { lblsignaturedate = value; }
        }

        public string TextSignatureDate
        {
            get { return txtsignaturedate; }
            set { txtsignaturedate = value; }
        }
        #endregion


        /// <summary>
        /// The cast to IControllerBaseAdapters throws InvalidCastException if the controller does
        /// not implement it. Only captions and column headings are set here; every value field
        /// stays null until LoadShipData runs.
        /// </summary>
        public IndiaCommercialInvoice(IControllerBase controller) : base(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_INDIA_DOCNAME, controller)
        {
            countryListEn = ((IControllerBaseAdapters)controller).UtilityAdapter.CountryListEn;

            #region - labels -

            // Default header caption, shown until LoadShipData or GetHeaderLabel replaces it.
            lblheader = Properties.Settings.Default.INCI_LBL_HEADER_INVOICE;

            lblexporter = Properties.Settings.Default.INCI_LBL_EXPORTER;
            lblinvnodate = Properties.Settings.Default.INCI_LBL_INVOICE_NR_DATE;
            lblexporterref = Properties.Settings.Default.INCI_LBL_EXPORTER_REF;
            lblbuyerorderdate = Properties.Settings.Default.INCI_LBL_BUYER_ORDER_DATE;
            lblotherref = Properties.Settings.Default.INCI_LBL_OTHER_REF;

            lblconsignee = Properties.Settings.Default.INCI_LBL_CONSIGNEE;
            lblbuyer = Properties.Settings.Default.INCI_LBL_BUYER;

            lblcountryorigin = Properties.Settings.Default.INCI_LBL_CTY_ORIGIN;
            lblcountrydest = Properties.Settings.Default.INCI_LBL_CTY_DESTINATION;

            lblprecarriage = Properties.Settings.Default.INCI_LBL_PRE_CARRIAGE;
            lblplacereceipt = Properties.Settings.Default.INCI_LBL_PLACE_RECEIPT;
            lblvessel = Properties.Settings.Default.INCI_LBL_VESSEL;
            lblportload = Properties.Settings.Default.INCI_LBL_PORT_LOAD;
            lblportdischarge = Properties.Settings.Default.INCI_LBL_PORT_DISCHARGE;
            lblfinaldest = Properties.Settings.Default.INCI_LBL_FINAL_DESTINATION;
            lbltermsdeliverypayment = Properties.Settings.Default.INCI_LBL_TERMS_DELIVERY_PAYMENT;

            // Column headings for the goods table; the rows themselves are built separately as
            // IndiaCommercialInvoiceTable objects.
            dgvmarksno = Properties.Settings.Default.INCI_DGH_MARKS_NR;
            dgvkindpkgs = Properties.Settings.Default.INCI_DGH_PACK_NR_KIND;
            dgvdescription = Properties.Settings.Default.INCI_DGH_PACK_DESCRIPTION;
            dgvquantity = Properties.Settings.Default.INCI_DGH_PACK_QTY;
            dgvrate = Properties.Settings.Default.INCI_DGH_PACK_RATE;
            dgvamount = Properties.Settings.Default.INCI_DGH_PACK_AMOUNT;
            lblamountcharge = Properties.Settings.Default.INCI_LBL_AMOUNT_CHARGE;

            lbltotal = Properties.Settings.Default.INCI_LBL_TOTAL;
            // Placeholder total until LoadShipData copies totalAmount in.
            lbltotalamount = "0";

            lbladditionalinfo = Properties.Settings.Default.INCI_LBL_ADDITIONAL_INFO;

            lbldeclaration = Properties.Settings.Default.INCI_LBL_DECLARATION;
            lblsignaturedate = Properties.Settings.Default.INCI_LBL_SIGNATURE_DATE;
            #endregion
        }

        /// <summary>
        /// Fetches the shipment detail through the shipping adapter and fills the fields from it.
        /// The data set is disposed when the block ends, which does not affect the fields because
        /// they already hold the copied strings. trackingNumber is always the MASTER_NBR just read.
        /// </summary>
        internal void LoadShipData(Guid shipmentId, out string trackingNumber)
        {
            using (ShippingDataSet ssd = ((IShippingC)((IControllerBaseAdapters)controller).ShippingAdapter).ShipmentDetail(shipmentId))
            {
                LoadShipData(ssd);
                trackingNumber = awbNumber;
            }
        }

        /// <summary>
        /// Uses only row 0 of Shipment, CommercialInvoice and Sender, so each of those tables needs
        /// at least one row or the indexer throws; only Recipient is checked for being empty. Every
        /// field this method touches is overwritten, so values set earlier through the properties
        /// do not survive a call.
        /// </summary>
        internal void LoadShipData(ShippingDataSet shippingData)
        {
            awbNumber = shippingData.Shipment[0].MASTER_NBR;

            // Header follows the stored PROFORMA_FLAG alone, with no intra-India distinction as in
            // GetHeaderLabel.
            lblheader = (shippingData.CommercialInvoice[0].PROFORMA_FLAG) ? Properties.Settings.Default.INCI_LBL_HEADER_PRO_FORMA : Properties.Settings.Default.INCI_LBL_HEADER_COMMERCIAL_INVOICE;

            #region - Exporter -

            txtexporteraddr1 = shippingData.Sender[0].IsADR1Null() ? string.Empty : shippingData.Sender[0].ADR1;
            txtexporteraddr2 = shippingData.Sender[0].IsADR2Null() ? string.Empty : shippingData.Sender[0].ADR2;
            txtexportercity = shippingData.Sender[0].IsCITYNull() ? string.Empty : shippingData.Sender[0].CITY;
            txtexportercompany = shippingData.Sender[0].COMP_NAME;

            // cnty_code and st_code are reused for the recipient further down.
            var cnty_code = shippingData.Sender[0].IsCNTY_CODENull() ? string.Empty : shippingData.Sender[0].CNTY_CODE;
            var st_code = shippingData.Sender[0].IsST_CODENull() ? string.Empty : shippingData.Sender[0].ST_CODE;


            // An empty code skips the lookup and leaves the country text empty.
            cboexportercountry = !string.IsNullOrEmpty(cnty_code) ? countryListEn.FindDescriptionForCode(cnty_code) : string.Empty;

            // The state is printed as the raw code, with no lookup, unlike the country.
            txtexporterstate = st_code;
            txtexporterzip = shippingData.Sender[0].IsPOST_CODENull() ? string.Empty : shippingData.Sender[0].POST_CODE;
            #endregion

            // Invoice reference and ship date joined by one space. The date uses dd/MM/yyyy with
            // the invariant culture, so slashes appear whatever the machine culture. For example,
            // reference INV1 with a ship date of the fifth of March gives INV1 05/03/ followed by
            // the year. A null reference leaves a leading space before the date, and a null date
            // leaves a trailing space.
            txtinvnodate = string.Format("{0} {1}", shippingData.CommercialInvoice[0].IsINV_REFNull() ? string.Empty : shippingData.CommercialInvoice[0].INV_REF, !shippingData.Shipment[0].IsSHIP_DATENull() ? shippingData.Shipment[0].SHIP_DATE.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture.DateTimeFormat) : string.Empty);

            // The exporter reference and buyer order date are always blank after loading and can
            // only be filled through their properties afterwards.
            txtexporterref = string.Empty;
            txtbuyerorderdate = string.Empty;

            txtotherref = shippingData.Shipment[0].IsSHIP_REFNull() ? string.Empty : shippingData.Shipment[0].SHIP_REF;


            #region - Consignee -

            // Be prepared as this may not always have a Recipient !
            if (shippingData.Recipient.Count > 0)
            {
                // Only the first recipient row is read, even when there are several.
                txtconsigneeaddr1 = shippingData.Recipient[0].IsADR1Null() ? string.Empty : shippingData.Recipient[0].ADR1;
                txtconsigneeaddr2 = shippingData.Recipient[0].IsADR2Null()
                    ? string.Empty
                    : shippingData.Recipient[0].ADR2;
                txtconsigneeaddr3 = shippingData.Recipient[0].IsADR3Null() ? string.Empty : shippingData.Recipient[0].ADR3;

                txtconsigneecity = shippingData.Recipient[0].IsCITYNull() ? string.Empty : shippingData.Recipient[0].CITY;

                cnty_code = shippingData.Recipient[0].IsCNTY_CODENull() ? string.Empty : shippingData.Recipient[0].CNTY_CODE;
                st_code = shippingData.Recipient[0].IsST_CODENull() ? string.Empty : shippingData.Recipient[0].ST_CODE;


                cboconsigneecountry = !string.IsNullOrEmpty(cnty_code) ? countryListEn.FindDescriptionForCode(cnty_code) : string.Empty;

                txtconsigneestate = st_code;
                txtconsigneecompany = shippingData.Recipient[0].COMP_NAME;
                txtconsigneecontact = shippingData.Recipient[0].CONT_NAME;

                txtconsigneephone = shippingData.Recipient[0].IsF_PHONENull() ? string.Empty : shippingData.Recipient[0].F_PHONE;
                txtconsigneezip = shippingData.Recipient[0].IsPOST_CODENull() ? string.Empty : shippingData.Recipient[0].POST_CODE;
                txtconsigneeein = shippingData.Recipient[0].IsIRS_EIN_NBRNull() ? string.Empty : shippingData.Recipient[0].IRS_EIN_NBR;
            }
            else
            {
                // Without a recipient, every consignee value is set to empty rather than left over
                // from an earlier load on the same instance.
                cboconsigneecountry = txtconsigneecity = txtconsigneeaddr3 = txtconsigneeaddr2 = txtconsigneeaddr1 = txtconsigneestate = txtconsigneecompany = txtconsigneecontact = txtconsigneephone = txtconsigneezip = txtconsigneeein = string.Empty;
            }
            #endregion


            // Country of origin copies the exporter's country description already resolved above,
            // not a separate field.
            cbocountryorigin = cboexportercountry;

            // The buyer block, destination country, carriage and port fields, payment terms and
            // additional info are always blanked here, so anything assigned through their
            // properties must be set after this call.
            txtbuyeraddr1 = txtbuyeraddr2 = txtbuyeraddr3 = txtbuyercitystate = txtbuyercompany = txtbuyercontact = txtbuyerphone = txtbuyerzip =  cbocountrydest = txtprecarriage = txtplacereceipt = txtvessel = txtportload = txtportdischarge = txtfinaldest = txttermsdeliverypayment = txtadditionalinfo = string.Empty;
            // The amount in words comes from the shipment's CUST_VAL through RupeeToWord, not from
            // the summed line amounts, so the words and the numeric total come from different
            // sources.
            txtamountcharge = shippingData.Shipment[0].IsCUST_VALNull() ? string.Empty : RupeeToWord.ChangeCurrencyToWords(shippingData.Shipment[0].CUST_VAL);

            // Uses whatever the last GetListCiLines call left in totalAmount, written with a
            // period as the decimal separator. If no lines were built with computeTotal, this
            // prints 0.
            lbltotalamount = totalAmount.ToString(CultureInfo.InvariantCulture);

            // The signature and date text is taken from the sender's SIGN column.
            txtsignaturedate = shippingData.Sender[0].IsSIGNNull() ? string.Empty : shippingData.Sender[0].SIGN;

        }

        /// <summary>
        /// Builds table rows from the commercial-invoice lines stored for the shipment, after
        /// CheckLogoAndHeader has run for it. With computeTotal true, numbers are formatted with
        /// the invariant culture and TOT_VAL is summed; for example, lines with 100, 250 and a null
        /// amount give a total of 350, and the null line shows an empty amount. With computeTotal
        /// false, the total stays at 0.
        /// </summary>
        public List<IndiaCommercialInvoiceTable> GetListCiLines(Guid shipmentId, bool computeTotal)
        {
            CheckLogoAndHeader(shipmentId);

            // Reset so repeated calls do not add the same lines twice.
            totalAmount = 0;

            using (ExportDocDataSet.CILinesDataTable ds = ((IControllerBaseAdapters)controller).ExportDocAdapter.CILinesListByShipmentID(shipmentId))
            {
                List<IndiaCommercialInvoiceTable> iciTblList = new List<IndiaCommercialInvoiceTable>();
                foreach (ExportDocDataSet.CILinesRow pcrow in ds)
                {
                    IndiaCommercialInvoiceTable iciTbl = new IndiaCommercialInvoiceTable();

                    iciTbl.DataGridKindPkgs = pcrow.IsUNIT_MEASNull() ? string.Empty : pcrow.UNIT_MEAS;
                    iciTbl.DataGridDescription = pcrow.IsDESCRIPNull() ? string.Empty : pcrow.DESCRIP;
                    if (computeTotal)
                    {
                        iciTbl.DataGridQuantity = pcrow.IsUNIT_QTYNull() ? string.Empty : pcrow.UNIT_QTY.ToString(CultureInfo.InvariantCulture);
                        iciTbl.DataGridRate = pcrow.IsUNIT_VALUENull() ? string.Empty : pcrow.UNIT_VALUE.ToString(CultureInfo.InvariantCulture);

                        if (!pcrow.IsTOT_VALNull())
                        {
                            iciTbl.DataGridAmount = pcrow.TOT_VAL.ToString(CultureInfo.InvariantCulture);
                            totalAmount += pcrow.TOT_VAL;
                        }
                        else
                        {
                            iciTbl.DataGridAmount = string.Empty;
                        }
                    }
                    else
                    {
                        // No culture is given here, so the current culture decides the separator:
                        // 2.5 prints as 2,5 on a machine that uses commas, while the computeTotal
                        // branch always prints 2.5.
                        iciTbl.DataGridQuantity = pcrow.IsUNIT_QTYNull() ? string.Empty : pcrow.UNIT_QTY.ToString();
                        iciTbl.DataGridRate = pcrow.IsUNIT_VALUENull() ? string.Empty : pcrow.UNIT_VALUE.ToString();
                        iciTbl.DataGridAmount = pcrow.IsTOT_VALNull() ? string.Empty : pcrow.TOT_VAL.ToString();
                    }

                    // Marks and numbers are filled the same way in both branches; a null column
                    // becomes an empty string.
                    iciTbl.DataGridMarksNo = pcrow.IsMARK_NBRNull() ? string.Empty : pcrow.MARK_NBR;

                    iciTblList.Add(iciTbl);
                }
                return iciTblList;
            }
        }

        /// <summary>
        /// Builds the same rows from the PackageCommodity table of an in-memory data set, so
        /// unsaved edits appear on the invoice. Rows in the Deleted state are skipped, because
        /// reading a column of a deleted DataRow throws DeletedRowInaccessibleException. Totalling
        /// works as in the overload above.
        /// </summary>
        public List<IndiaCommercialInvoiceTable> GetListCiLines(ShippingDataSet shipData, bool computeTotal)
        {
            CheckLogoAndHeader(shipData);

            totalAmount = 0;

            List<IndiaCommercialInvoiceTable> iciTblList = new List<IndiaCommercialInvoiceTable>();
            // The using block calls Dispose on the caller's PackageCommodity table when the loop
            // ends.
            using (ShippingDataSet.PackageCommodityDataTable ds = shipData.PackageCommodity)
            {
                IndiaCommercialInvoiceTable iciTbl;
                foreach (ShippingDataSet.PackageCommodityRow pcrow in ds)
                {
                    if (!pcrow.RowState.Equals(DataRowState.Deleted))
                    {
                        iciTbl = new IndiaCommercialInvoiceTable();

                        iciTbl.DataGridKindPkgs = pcrow.IsUNIT_MEASNull() ? string.Empty : pcrow.UNIT_MEAS;
                        iciTbl.DataGridDescription = pcrow.IsDESCRIPNull() ? string.Empty : pcrow.DESCRIP;

                        if (computeTotal)
                        {
                            iciTbl.DataGridQuantity = pcrow.IsUNIT_QTYNull() ? string.Empty : pcrow.UNIT_QTY.ToString(CultureInfo.InvariantCulture);
                            iciTbl.DataGridRate = pcrow.IsUNIT_VALUENull() ? string.Empty : pcrow.UNIT_VALUE.ToString(CultureInfo.InvariantCulture);

                            if (!pcrow.IsTOT_VALNull())
                            {
                                iciTbl.DataGridAmount = pcrow.TOT_VAL.ToString(CultureInfo.InvariantCulture);
                                totalAmount += pcrow.TOT_VAL;
                            }
                            else
                            {
                                iciTbl.DataGridAmount = string.Empty;
                            }
                        }
                        else
                        {
                            iciTbl.DataGridQuantity = pcrow.IsUNIT_QTYNull() ? string.Empty : pcrow.UNIT_QTY.ToString();
                            iciTbl.DataGridRate = pcrow.IsUNIT_VALUENull() ? string.Empty : pcrow.UNIT_VALUE.ToString();
                            iciTbl.DataGridAmount = pcrow.IsTOT_VALNull() ? string.Empty : pcrow.TOT_VAL.ToString();
                        }

                        iciTbl.DataGridMarksNo = pcrow.IsMARK_NBRNull() ? string.Empty : pcrow.MARK_NBR;

                        iciTblList.Add(iciTbl);
                    }
                }
            }
            return iciTblList;
        }

        /// <summary>
        /// Attaches three data sources to the report and loads its layout. Each Name has to match a
        /// data set name inside the report definition for the bindings to resolve. The header
        /// fields come from bsIndiaCommercialInvoice and the goods rows from
        /// bsIndiaCommercialInvoiceTable. The same report instance that was passed in is returned.
        /// </summary>
        public LocalReport LoadReport(LocalReport report, BindingSource bsIndiaCommercialInvoice, BindingSource bsIndiaCommercialInvoiceTable)
        {
            ReportDataSource IndiaCommercialInvoice = new ReportDataSource()
            {
                Name = "PrintLabelClient_ExportDoc_IndiaCommercialInvoice",
                Value = bsIndiaCommercialInvoice
            };
            report.DataSources.Add(IndiaCommercialInvoice);

            ReportDataSource IndiaCommercialInvoiceTable = new ReportDataSource()
            {
                Name = "PrintLabelClient_ExportDoc_IndiaCommercialInvoiceTable",
                Value = bsIndiaCommercialInvoiceTable
            };
            report.DataSources.Add(IndiaCommercialInvoiceTable);

            // Logo and custom header data from the base class, registered under the name the
            // report definition uses for that data set.
            report.DataSources.Add(logoAndCustomHeader("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipDocRow"));
            // The report definition is an embedded resource looked up by its full manifest name,
            // so renaming or moving the rdlc file requires changing this string to match.
            Stream stream =
                GetType()
                    .Assembly.GetManifestResourceStream(
                        "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.repIndiaCommercialInvoice.rdlc");
            report.LoadReportDefinition(stream);
            return report;
        }

    }
}
