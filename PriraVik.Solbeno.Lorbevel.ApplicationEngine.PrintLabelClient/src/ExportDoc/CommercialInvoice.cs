/*
 * Builds the commercial invoice export document as an RDLC LocalReport and prints it. Shipment
 * data comes from one of two sources: the database through the controller's export-doc adapter (by
 * shipment ID or master AWB number), or an in-memory ShippingDataSet. Each source has its own
 * Initialize, PopulateForm, PopulateFormAccountInfo and PopulateFormCiInfo overload. Both paths
 * fill one CommercialInvoiceForm with English captions, party addresses and invoice flags, then
 * build a list of line items with a total, wrap them in binding sources and pass them to
 * GetReport. GetReport binds the data sources and sets three report parameters, and the Print
 * overloads choose copies and printer from settings and return 0 on success or -1 on failure.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Linq;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    /// <summary>
    /// Document-specific part of the commercial invoice. The base class receives the commercial
    /// invoice document name from application settings, along with the controller that this class
    /// uses for every adapter lookup.
    /// </summary>
    internal class CommercialInvoice : CommercialInvoiceBase
    {
        /// <summary>
        /// Settings instance given by the caller. It supplies the printer, the copy count and the
        /// export-doc tables for this document, each looked up by the commercial invoice document
        /// name.
        /// </summary>
        private readonly Settings settings;
        /// <summary>
        /// Short date pattern of the UI culture at construction time. setEnglishCulture copies it
        /// into the en-US culture it installs, so short dates keep the user's pattern while all
        /// other formatting becomes en-US.
        /// </summary>
        private readonly string shortDatePattern;

        internal CommercialInvoice(IControllerBase controller, Settings settings)
            : base(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME, controller)
        {
            this.settings = settings;
            // Read once here and never refreshed, so a UI culture change after construction does
            // not alter the pattern used by later reports.
            shortDatePattern = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
        }

        /// <summary>
        /// Loads the shipment detail rows for one shipment ID and builds the report from them. It
        /// returns null, with null parameters, when the lookup gives null.
        /// </summary>
        internal LocalReport Get(Guid shipmentID, out IEnumerable<ReportParameter> parameters)
        {
            var shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByShipmentId(shipmentID);
            return Get(shipmentDetailTable, out parameters);
        }

        /// <summary>
        /// Same as the shipment-ID overload but selects rows by master AWB number. Only the first
        /// returned row decides the sender, recipient and invoice data shown.
        /// </summary>
        internal LocalReport Get(string awb, out IEnumerable<ReportParameter> parameters)
        {
            var shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByMasterNbr(awb);
            return Get(shipmentDetailTable, out parameters);
        }

        /// <summary>
        /// Builds the report from an in-memory ShippingDataSet instead of the database, reading its
        /// Shipment, Sender, Recipient, Importer, CommercialInvoice and PackageCommodity tables. A
        /// null data set returns null with null parameters. Any exception is passed to
        /// ControllerBase.HandleException and null is returned.
        /// </summary>
        internal LocalReport Get(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters)
        {
            parameters = null;
            if (null == shippingDataSet)
                return null;

            try
            {
                CheckLogoAndHeader(shippingDataSet);

                BindingSource bsCommercialInvoiceForm;
                BindingSource bsCommercialInvoiceTable;
                BindingSource bsSender;

                BindingSource bsShipDocFields;

                // Initialize switches the thread culture to en-US before populating, so every
                // number and date string written into the form uses en-US formatting.
                Initialize(shippingDataSet, out bsCommercialInvoiceForm, out bsCommercialInvoiceTable,
                            out bsSender, out bsShipDocFields);

                // GetReport reads the form binding source's Current item for the report
                // parameters, so that source must be the one Initialize set.
                return GetReport(bsCommercialInvoiceForm, bsCommercialInvoiceTable, bsShipDocFields, out parameters);
            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
                return null;
            }
        }

        /// <summary>
        /// Picks the printer from settings by shipment direction, then reloads the shipment through
        /// the three-argument overload. It returns -1 when no detail row exists.
        /// </summary>
        internal int Print(Guid shipmentID, int copies)
        {
            using (var shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByShipmentId(shipmentID))
            {
                // Checks for at least one row before ReturnFlag is read from row 0. The overload
                // called below is stricter and requires exactly one row.
                if (null == shipmentDetailTable || 0 == shipmentDetailTable.Count)
                    return -1;
                // Return shipments use printer source type 2 and all others use 1.
                var sourceType = shipmentDetailTable[0].ReturnFlag ? 2 : 1;
                // A return shipment, for example, asks settings for the commercial invoice printer
                // with source type 2. This table is disposed when the block ends, and the called
                // overload fetches its own copy by the same ID.
                return Print(shipmentID, copies, settings.GetExportDocPrinter(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME, sourceType));
            }
        }

        /// <summary>
        /// Prints only when the shipment ID yields exactly one detail row. Zero rows, several rows
        /// or a null table return -1 without printing.
        /// </summary>
        internal int Print(Guid shipmentID, int copies, string printerName)
        {
            using (ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByShipmentId(shipmentID))
            {
                if (null != shipmentDetailTable && 1 == shipmentDetailTable.Count)
                    return Print(shipmentDetailTable, copies, printerName);

                return -1;
            }
        }

        /// <summary>
        /// Takes the copy count for this document from settings, passing 1 as the extra argument.
        /// Printing then continues by AWB, with the printer chosen by shipment direction.
        /// </summary>
        internal int Print(string awb)
        {
            return Print(awb, settings.GetExportDocCopies(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME, 1));
        }

        /// <summary>
        /// Same flow as the shipment-ID version, keyed by master AWB number. ReturnFlag on row 0
        /// selects printer source type 2 for returns and 1 otherwise.
        /// </summary>
        internal int Print(string awb, int copies)
        {
            using (var shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByMasterNbr(awb))
            {
                if (null == shipmentDetailTable || 0 == shipmentDetailTable.Count)
                    return -1;
                var sourceType = shipmentDetailTable[0].ReturnFlag ? 2 : 1;
                return Print(awb, copies, settings.GetExportDocPrinter(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME, sourceType));
            }
        }

        /// <summary>
        /// Unlike the shipment-ID overload, this does not require exactly one row; a table with
        /// several rows is printed from its first row. The null, copy and printer checks happen in
        /// the private Print.
        /// </summary>
        internal int Print(string awb, int copies, string printerName)
        {
            var shipmentDetailTable = controller.ExportDocAdapter.ShipmentDetailByMasterNbr(awb);
            return Print(shipmentDetailTable, copies, printerName);
        }

        /// <summary>
        /// Database-path counterpart of the ShippingDataSet Get. When rows exist it runs the logo
        /// and header check with the first row's shipment ID, then calls Initialize and GetReport.
        /// An empty table still yields a report with captions only, because PopulateForm returns
        /// null and GetReport substitutes an empty line-item source.
        /// </summary>
        private LocalReport Get(ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable, out IEnumerable<ReportParameter> parameters)
        {
            parameters = null;
            if (null == shipmentDetailTable)
                return null;

            try
            {
                if (0 < shipmentDetailTable.Count)
                    CheckLogoAndHeader(shipmentDetailTable[0].SHIPMEN_ID);

                BindingSource bsCommercialInvoiceForm;
                BindingSource bsCommercialInvoiceTable;
                BindingSource bsSender;

                BindingSource bsShipDocFields;

                Initialize(shipmentDetailTable, out bsCommercialInvoiceForm, out bsCommercialInvoiceTable,
                            out bsSender, out bsShipDocFields);

                return GetReport(bsCommercialInvoiceForm, bsCommercialInvoiceTable, bsShipDocFields, out parameters);
            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
                return null;
            }
        }


        /// <summary>
        /// Attaches four data sources and loads the report definition embedded in this assembly.
        /// Each data source name must match a dataset name inside the RDLC, and null sources are
        /// replaced with empty BindingSource objects so the report can still bind. The header
        /// caption and the AWB label and value are also returned through parameters so callers can
        /// reuse them.
        /// </summary>
        private LocalReport GetReport(BindingSource bsCommercialInvoiceForm,
                                       BindingSource bsCommercialInvoiceTable,
                                       BindingSource bsShipDocFields, out IEnumerable<ReportParameter> parameters)
        {
            // A new LocalReport is created on each call, so every returned report is independent
            // of earlier ones.
            LocalReport report = new LocalReport();
            report.DataSources.Add(
                new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_PrintLabelClient_ExportDoc_CommercialInvoiceForm",
                    bsCommercialInvoiceForm ?? new BindingSource()));
            report.DataSources.Add(
                new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_PrintLabelClient_ExportDoc_CommercialInvoiceTable",
                    bsCommercialInvoiceTable ?? new BindingSource()));
            report.DataSources.Add(logoAndCustomHeader("PriraVik_Solbeno_Lorbevel_ApplicationEngine_PrintLabelClient_ExportDoc_CommercialInvoiceSettings"));
            report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipDocFieldsRow",
                bsShipDocFields ?? new BindingSource()));

            // The resource name must match the embedded RDLC's namespace-qualified name; otherwise
            // GetManifestResourceStream has no stream to return and the definition cannot load.
            report.LoadReportDefinition(GetType().Assembly.GetManifestResourceStream("PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc.CommercialInvoiceReport.rdlc"));

            // The binding source's Current item is the CommercialInvoiceForm that Initialize
            // bound. Its lblHeader carries the COMMERCIAL or PRO FORMA prefix when
            // PopulateFormCiInfo found invoice rows.
            CommercialInvoiceForm form = bsCommercialInvoiceForm.Current as CommercialInvoiceForm;
            ReportParameter lblHeader = new ReportParameter("lblHeader", form.lblHeader);
            ReportParameter lblAWBNbr = new ReportParameter("lblAWBNbr", form.lblAWBNbr);
            ReportParameter txtAWBNbr = new ReportParameter("txtAWBNbr", form.txtAWBNbr);

            parameters = new[] { lblHeader, lblAWBNbr, txtAWBNbr };
            report.SetParameters(parameters);
            return report;
        }


        /// <summary>
        /// Every print path ends here. A null table, a negative copy count or an empty printer name
        /// returns -1 before any report is built; zero copies passes this check.
        /// </summary>
        private int Print(ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable, int copies, string printerName)
        {
            if (null == shipmentDetailTable || 0 > copies || String.IsNullOrEmpty(printerName))
                return -1;

            return PrintCIViaReport(shipmentDetailTable, ref copies, printerName);
        }

        /// <summary>
        /// copies is passed by reference, so the screen-printer limit below is written back to the
        /// caller's variable. Returns 0 once PrintReport.Print has been called, and -1 when the
        /// report cannot be built or any step throws.
        /// </summary>
        private int PrintCIViaReport(ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable, ref int copies, string printerName)
        {
            try
            {
                IEnumerable<ReportParameter> parameters;
                var report = Get(shipmentDetailTable, out parameters);
                if (null == report)
                    return -1;

                // A screen printer gets at most one copy. For example, a request for 3 copies to a
                // screen printer prints 1, while requests for 0 or 1 copies are left unchanged.
                if (1 < copies && CommonLabel.IsScreenPrinter(printerName))
                    copies = 1;

                // The print job name is built from "CI" and the first row's master AWB number. The
                // first row's return flag is passed along with the report.
                PrintReport.Print(PrintReport.ReportName("CI", shipmentDetailTable[0].MASTER_NBR), report, printerName, copies, shipmentDetailTable[0].ReturnFlag, true);
                return 0;
            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
                return -1;
            }
        }

        /// <summary>
        /// Database-path setup: forces the en-US culture, fills the English captions, then lets
        /// PopulateForm fill the form and return the line-item source. The order matters: captions
        /// must exist before PopulateFormCiInfo prefixes lblHeader, and the culture must be set
        /// before numbers are turned into strings. The two settings-based sources are keyed by the
        /// commercial invoice document name, and the fields table is requested with CUSTOM_HEADER.
        /// </summary>
        private void Initialize(ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable,
                                 out BindingSource bsCommercialInvoiceForm,
                                 out BindingSource bsCommercialInvoiceTable,
                                 out BindingSource bsShipDoc, out BindingSource bsShipDocFields)
        {
            setEnglishCulture();
            var form = new CommercialInvoiceForm();
            InitializeForm(form, string.Empty);
            // PopulateForm fills the form in place and returns the line-item source, or null for
            // an empty table.
            bsCommercialInvoiceTable = PopulateForm(form, shipmentDetailTable);

            bsCommercialInvoiceForm = new BindingSource();
            bsCommercialInvoiceForm.DataSource = form;

            bsShipDoc = new BindingSource();
            bsShipDoc.DataSource = settings.GetExportDocDataTable(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME);

            bsShipDocFields = new BindingSource();
            bsShipDocFields.DataSource = settings.GetExportDocFieldsDataTable(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME,
                "CUSTOM_HEADER");
        }

        /// <summary>
        /// Same steps as the database overload; only the PopulateForm source differs, here reading
        /// the in-memory data set.
        /// </summary>
        private void Initialize(ShippingDataSet shippingDataSet,
                                 out BindingSource bsCommercialInvoiceForm,
                                 out BindingSource bsCommercialInvoiceTable,
                                 out BindingSource bsShipDoc, out BindingSource bsShipDocFields)
        {
            setEnglishCulture();
            var form = new CommercialInvoiceForm();
            InitializeForm(form, string.Empty);
            bsCommercialInvoiceTable = PopulateForm(form, shippingDataSet);

            bsCommercialInvoiceForm = new BindingSource();
            bsCommercialInvoiceForm.DataSource = form;

            bsShipDoc = new BindingSource();
            bsShipDoc.DataSource = settings.GetExportDocDataTable(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME);

            bsShipDocFields = new BindingSource();
            bsShipDocFields.DataSource = settings.GetExportDocFieldsDataTable(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME,
                "CUSTOM_HEADER");
        }

        /// <summary>
        /// Replaces the thread's CurrentCulture with a new en-US culture whose short date pattern
        /// is the one captured in the constructor; passing false keeps user overrides out of the
        /// culture. Only CurrentCulture changes, so UI resources still follow CurrentUICulture. The
        /// new culture stays on the thread after the report is built.
        /// </summary>
        private void setEnglishCulture()
        {
            CultureInfo ci = new CultureInfo("en-US", false);
            ci.DateTimeFormat.Calendar = new GregorianCalendar(GregorianCalendarTypes.Localized);
            ci.DateTimeFormat.ShortDatePattern = shortDatePattern;
            Thread.CurrentThread.CurrentCulture = ci; //format date time
        }
        /// <summary>
        /// Every caller in this class passes an empty string, so the English branch runs and sets
        /// all captions. A non-empty culture name would instead change the thread's
        /// CurrentUICulture and leave the captions unset. Exceptions go to
        /// ControllerBase.HandleException and are not rethrown, so a failure part-way leaves the
        /// form partly captioned.
        /// </summary>
        private static void InitializeForm(CommercialInvoiceForm form, String sUICulture)
        {
            try
            {
                if (String.IsNullOrEmpty(sUICulture.Trim()))
                // English     
                {
                    // Starts as the bare word. PopulateFormCiInfo later prefixes it with
                    // COMMERCIAL or PRO FORMA when invoice rows exist, so it must be set before
                    // that call.
                    form.lblHeader = "INVOICE";
                    form.lblAWBNbr = "INTERNATIONAL AIR WAYBILL NUMBER";
                    form.lblExportDt = "DATE OF EXPORTATION";
                    form.lblExportReferences = "EXPORT REFERENCES";
                    form.lblInvNbr = "INVOICE NUMBER";
                    form.lblInvDt = "INVOICE DATE";
                    form.lblShipper = "SHIPPER / EXPORTER";
                    form.lblConsignee = "CONSIGNEE";
                    form.lblShipperTax = "SHIPPER'S TAX NUMBER";
                    form.lblConsigneeTax = "CONSIGNEE OR IMPORTER'S TAX NUMBER";
                    form.lblShipperEmail = "SHIPPER'S EMAIL CONTACT";
                    form.lblConsigneeEmail = "CONSIGNEE'S EMAIL CONTACT";
                    form.lblPurposeOfShipment = "PURPOSE OF SHIPMENT";
                    form.lblCatalog = "SOLD";
                    form.lblCommSale = "NOT SOLD";
                    form.lblGift = "GIFT ";
                    form.lblMarkedSamples = "SAMPLE";
                    form.lblPersonalEffects = "PERSONAL EFFECTS ";
                    form.lblAfterRepair = "RETURN AND REPAIR";
                    form.lblPurposeOfShipmentText = "(CHECK ONE)";
                    form.lblOther = "Other";
                    form.lblImporter = "IMPORTER";
                    form.lblImporterEmail = "IMPORTER'S EMAIL CONTACT";
                    form.lblCurr = "CURRENCY";
                    form.lblPkgs = "TOTAL NUMBER OF PACKAGES";
                    form.lblShipmentWeight = "TOTAL WEIGHT";
                    form.lblTermsOfSale = "TERMS OF SALE :";
                    form.lblFreight = "TOTAL FREIGHT CHARGES";
                    form.lblInsurance = "TOTAL INSURANCE CHARGES";
                    form.lblTotalInvoiceValue = "TOTAL INVOICE VALUE";
                    form.lblIDeclare =
                        @"I DECLARE ALL THE INFORMATION CONTAINED IN THIS INVOICE IS TRUE AND CORRECT TO THE BEST OF MY KNOWLEDGE.
    (SIGNATURE REQUIREMENTS MAY VARY PER COUNTRY)";
                    form.lblDate = "DATE";
                    form.lblName = "NAME";
                    form.lblSignatureOfShipper = "SIGNATURE";
                    form.lblTitle = "TITLE";
                    form.lblPlsPrint = "(PLEASE PRINT)";
                    form.lblForm = "QPICI~12jun06";

                    // The verbatim strings keep their embedded line breaks, so these column
                    // headings print on two lines.
                    form.dgvlblCntryMPG = @"ORIGIN OF
MANUFACTURE";
                    form.dgvlblUnitQty = "QTY";
                    form.dgvlblUnitValue = "UNIT VALUE";
                    form.dgvlblCommodityValue = @"TOTAL
VALUE";
                    form.dgvlblDescription = "FULL DESCRIPTION OF GOODS";
                    form.LabelCommercialInvoiceOtherCost = "OTHER COSTS";
                    form.LabelCommercialInvoiceTaxAmount = "TAX AMOUNT";
                }
                else
                {
                    CultureInfo ci = new CultureInfo(sUICulture, false);
                    // Only the UI culture changes in this branch; no captions are assigned.
                    Thread.CurrentThread.CurrentUICulture = ci; // resource base for UI display
                   

                }
            }
            catch (Exception e)
            {
                ControllerBase.HandleException(ref e);
            }
        }

        /// <summary>
        /// Reads the sender, recipient and importer from their adapters using the IDs on row 0,
        /// skipping any party whose ID is null. It then fills the party details and invoice data.
        /// An empty table returns null, which GetReport turns into an empty line-item source.
        /// </summary>
        private BindingSource PopulateForm(CommercialInvoiceForm form, ExportDocDataSet.ShipmentDetailDataTable shipmentDetailTable)
        {
            if (0 >= shipmentDetailTable.Count)
                return null;

            ExportDocDataSet.ShipmentDetailRow shipmentDetailRow = shipmentDetailTable[0];


            ShippingDataSet.SenderDataTable senderTable = null;
            ShippingDataSet.RecipientDataTable recipientTable = null;
            ShippingDataSet.ImporterDataTable importerTable = null;

            if (!shipmentDetailRow.IsSENDER_IDNull())
                senderTable = controller.SenderAdapter.SenderDetail(shipmentDetailRow.SENDER_ID);

            if (!shipmentDetailRow.IsRECIPIENT_IDNull())
                recipientTable = controller.RecipientAdapter.RecipientDetail(shipmentDetailRow.RECIPIENT_ID);

            if (!shipmentDetailRow.IsIMPORTER_IDNull())
                importerTable = controller.ImporterAdapter.ImporterDetail(shipmentDetailRow.IMPORTER_ID);

            CheckLogoAndHeader(shipmentDetailRow.SHIPMEN_ID);

            // Only the first row of each party table is used. Account info runs before
            // PopulateFormCiInfo because the CI step either keeps or replaces the
            // txtFreeCirculationOrDCS text set here.
            PopulateFormAccountInfo(form, shipmentDetailRow, (senderTable != null) ? senderTable[0] : null,
                                    (recipientTable != null) ? recipientTable[0] : null,
                                    (importerTable != null) ? importerTable[0] : null,
                                    controller.UtilityAdapter.ReturnReasonTypeListInBound,
                                    controller.UtilityAdapter.ReturnReasonTypeListOutBound);

            return PopulateFormCiInfo(form, shipmentDetailRow);
        }

        /// <summary>
        /// In-memory counterpart. Party rows come from the data set's own Sender, Recipient and
        /// Importer tables and are used only when the shipment row carries the matching ID. An
        /// empty Shipment table returns null.
        /// </summary>
        private BindingSource PopulateForm(CommercialInvoiceForm form, ShippingDataSet shippingDataSet)
        {
            if (0 >= shippingDataSet.Shipment.Count)
                return null;

            ShippingDataSet.ShipmentRow shipmentRow = shippingDataSet.Shipment[0];


            ShippingDataSet.SenderDataTable senderTable = null;
            ShippingDataSet.RecipientDataTable recipientTable = null;
            ShippingDataSet.ImporterDataTable importerTable = null;

            if (!shipmentRow.IsSENDER_IDNull())
                senderTable = shippingDataSet.Sender;

            if (!shipmentRow.IsRECIPIENT_IDNull())
                recipientTable = shippingDataSet.Recipient;

            if (!shipmentRow.IsIMPORTER_IDNull())
                importerTable = shippingDataSet.Importer;

            PopulateFormAccountInfo(form, shippingDataSet, (senderTable != null) ? senderTable[0] : null,
                                    (recipientTable != null) ? recipientTable[0] : null,
                                    (importerTable != null) ? importerTable[0] : null,
                                    controller.UtilityAdapter.ReturnReasonTypeListInBound,
                                    controller.UtilityAdapter.ReturnReasonTypeListOutBound);           

            return PopulateFormCiInfo(form, shippingDataSet);
        }

        /// <summary>
        /// Writes the header fields, the three multi-line party blocks, currency, package count,
        /// weight and ITAR text for the in-memory path. One StringBuilder is reused and cleared
        /// after each party block, so each block starts empty. Here a shipment counts as a return
        /// whenever CATEGORY is anything other than 1.
        /// </summary>
        private void PopulateFormAccountInfo(CommercialInvoiceForm form, ShippingDataSet shippingDataSet,
            ShippingDataSet.SenderRow senderRow,
            ShippingDataSet.RecipientRow recipientRow,
            ShippingDataSet.ImporterRow importerRow,
            UtilityDataSet.MessageLanguageDataTable listInBound,
            UtilityDataSet.MessageLanguageDataTable listOutBound)
        {
            // Row 0 is the only shipment row read; PopulateForm has already returned for an empty
            // Shipment table.
            var shipmentRow = shippingDataSet.Shipment[0];

            StringBuilder sb = new StringBuilder();

            form.txtAWBNbr = shipmentRow.MASTER_NBR;
            // Under the en-US culture set earlier, ddMMMyyyy gives a two-digit day, an English
            // three-letter month and a four-digit year with no separators. A null ship date leaves
            // both date fields empty.
            form.txtExportDt = shipmentRow.IsSHIP_DATENull() ? string.Empty : shipmentRow.SHIP_DATE.ToString("ddMMMyyyy");
            form.txtDate = shipmentRow.IsSHIP_DATENull() ? string.Empty : shipmentRow.SHIP_DATE.ToString("ddMMMyyyy");
            form.txtExportReferences = shipmentRow.IsSHIP_REFNull() ? string.Empty : shipmentRow.SHIP_REF;

            // isReturnShipment later decides the signature text, the US export-control statement
            // and which return-reason code list PopulateFormCiInfo uses.
            form.isReturnShipment = !(shipmentRow.CATEGORY == 1);

            #region SENDER ROW
            if (null != senderRow)
            {
                // The digital-signature check runs only when a sender row exists, and before
                // DigitalSignatureProhibited is read below.
                CheckDigitalSignature(shippingDataSet);


                // Each party block has five or six CRLF-terminated lines, then one line holding
                // state, postal code, country and phone. A null field leaves its line empty but
                // keeps the break, so the line positions in the block stay fixed.
                if (!senderRow.IsCONT_NAMENull())
                    sb.Append(senderRow.CONT_NAME);
                sb.Append("\r\n");

                if (!senderRow.IsCOMP_NAMENull())
                    sb.Append(senderRow.COMP_NAME);
                sb.Append("\r\n");

                if (!senderRow.IsADR1Null())
                    sb.Append(senderRow.ADR1);
                sb.Append("\r\n");

                if (!senderRow.IsADR2Null())
                    sb.Append(senderRow.ADR2);
                sb.Append("\r\n");

                if (!senderRow.IsCITYNull())
                    sb.Append(senderRow.CITY);
                sb.Append("\r\n");

                // The state is followed by two spaces only when it is non-empty. State CA, postal
                // 90001, country US and phone 5550100 give "CA  90001  US  5550100"; with a null
                // state the line becomes "90001  US  5550100". The separators after postal code
                // and country are written even when those fields are null.
                if (!senderRow.IsST_CODENull())
                {
                    sb.Append(senderRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(senderRow.ST_CODE) ? string.Empty : "  ");
                }

                if (!senderRow.IsPOST_CODENull())
                    sb.Append(senderRow.POST_CODE);
                sb.Append("  ");

                if (!senderRow.IsCNTY_CODENull())
                {
                    sb.Append(senderRow.CNTY_CODE);
                    // A US sender on a return shipment gets the US export-control statement; the
                    // comparison with "US" is exact and case-sensitive. PopulateFormCiInfo
                    // replaces this text with the free-circulation note when NFC_FLAG is set and
                    // invoice rows exist.
                    if (senderRow.CNTY_CODE.Equals("US") && form.isReturnShipment)
                        form.txtFreeCirculationOrDCS = "These items are controlled by the U.S. Government and authorized for export only to the country of ultimate destination for use by the ultimate consignee or end-user(s) herein identified. They may not be resold, transferred, or otherwise disposed of, to any other country or to any person other than the authorized ultimate consignee or end-user(s), either in their original form or after being incorporated into other items, without first obtaining approval from the U.S. government or as otherwise authorized by U.S. law and regulations.";
                }

                sb.Append("  ");

                if (!senderRow.IsF_PHONENull())
                    sb.Append(senderRow.F_PHONE);

                form.txtShipper = sb.ToString();
                // Clearing the builder lets the recipient block start from empty.
                sb.Remove(0, sb.Length);

                //Shipper Email
                form.txtShipperEmail = senderRow.IsEMAILNull() ? string.Empty : senderRow.EMAIL;

                //Shipper EIN
                form.txtShipperTax = senderRow.IsIRS_EIN_NBRNull() ? string.Empty : senderRow.IRS_EIN_NBR;

                form.txtName = senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME;
                // On returns the contact name is printed as the signature text. Otherwise the
                // stored SIGN value is used, and a null value gives an empty string.
                form.txtSignatureOfShipper = form.isReturnShipment ? (senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME) :
                                        (senderRow.IsSIGNNull() ? string.Empty : senderRow.SIGN);

                // The signature image is cleared when digital signatures are prohibited, and also
                // when DIGITAL_SIGN is null or zero-length. Otherwise its bytes are converted to
                // an in-memory PNG.
                if (DigitalSignatureProhibited)
                    form.imgDigitalSignature = null;
                else
                    form.imgDigitalSignature = (senderRow.IsDIGITAL_SIGNNull() || senderRow.DIGITAL_SIGN.Length == 0) ?
                                                null : PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.ConvertByteToPngInMemory(senderRow.DIGITAL_SIGN);
            }

            #endregion


            #region RECIPIENT ROW
            // The recipient block has one more address line (ADR3) than the sender and importer
            // blocks.
            if (null != recipientRow)
            {
                if (!recipientRow.IsCONT_NAMENull())
                    sb.Append(recipientRow.CONT_NAME);
                sb.Append("\r\n");

                if (!recipientRow.IsCOMP_NAMENull())
                    sb.Append(recipientRow.COMP_NAME);
                sb.Append("\r\n");

                if (!recipientRow.IsADR1Null())
                    sb.Append(recipientRow.ADR1);
                sb.Append("\r\n");

                if (!recipientRow.IsADR2Null())
                    sb.Append(recipientRow.ADR2);
                sb.Append("\r\n");

                if (!recipientRow.IsADR3Null())
                    sb.Append(recipientRow.ADR3);
                sb.Append("\r\n");

                if (!recipientRow.IsCITYNull())
                    sb.Append(recipientRow.CITY);
                sb.Append("\r\n");

                if (!recipientRow.IsST_CODENull())
                {
                    sb.Append(recipientRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(recipientRow.ST_CODE) ? string.Empty : "  ");
                }
                if (!recipientRow.IsPOST_CODENull())
                    sb.Append(recipientRow.POST_CODE);
                sb.Append("  ");

                if (!recipientRow.IsCNTY_CODENull())
                    sb.Append(recipientRow.CNTY_CODE);

                sb.Append("  ");

                if (!recipientRow.IsF_PHONENull())
                    sb.Append(recipientRow.F_PHONE);

                form.txtConsignee = sb.ToString();
                sb.Remove(0, sb.Length);

                //Consingnee EIN
                form.txtConsigneeTax = recipientRow.IsIRS_EIN_NBRNull() ? string.Empty : recipientRow.IRS_EIN_NBR;

                //Consignee Email
                form.txtConsigneeEmail = recipientRow.IsEMAILNull() ? string.Empty : recipientRow.EMAIL;
            }

            #endregion


            #region IMPORTER ROW
            if (null != importerRow)
            {
                if (!importerRow.IsCONT_NAMENull())
                    sb.Append(importerRow.CONT_NAME);
                sb.Append("\r\n");

                if (!importerRow.IsCOMP_NAMENull())
                    sb.Append(importerRow.COMP_NAME);
                sb.Append("\r\n");

                if (!importerRow.IsADR1Null())
                    sb.Append(importerRow.ADR1);
                sb.Append("\r\n");

                if (!importerRow.IsADR2Null())
                    sb.Append(importerRow.ADR2);
                sb.Append("\r\n");

                if (!importerRow.IsCITYNull())
                    sb.Append(importerRow.CITY);
                sb.Append("\r\n");

                if (!importerRow.IsST_CODENull())
                {
                    sb.Append(importerRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(importerRow.ST_CODE) ? string.Empty : "  ");
                }
                if (!importerRow.IsPOST_CODENull())
                    sb.Append(importerRow.POST_CODE);
                sb.Append("  ");

                if (!importerRow.IsCNTY_CODENull())
                    sb.Append(importerRow.CNTY_CODE);

                sb.Append("  ");

                if (!importerRow.IsF_PHONENull())
                    sb.Append(importerRow.F_PHONE);

                form.txtImporter = sb.ToString();
                sb.Remove(0, sb.Length);

                //Importer Email
                form.txtImporterEmail = importerRow.IsEMAILNull() ? string.Empty : importerRow.EMAIL;

                // The importer's tax number fills the consignee tax field only when that field is
                // still empty, either because the recipient had none or because there was no
                // recipient row. A recipient's number therefore wins.
                if (string.IsNullOrEmpty(form.txtConsigneeTax))
                {
                    //Consingnee/Importer EIN
                    form.txtConsigneeTax = importerRow.IsIRS_EIN_NBRNull() ? string.Empty : importerRow.IRS_EIN_NBR;
                }

            }

            #endregion


            // Currency and package count are copied as text, with nulls becoming empty strings.
            form.txtCurr = shipmentRow.IsCURNull() ? string.Empty : shipmentRow.CUR;
            form.txtPkgs = shipmentRow.IsTOT_PACKSNull() ? string.Empty : shipmentRow.TOT_PACKS;
            // A null total weight becomes 0; otherwise the weight passes through CeilingOnDecimal
            // with 2 before formatting.
            decimal dTotalWeight = shipmentRow.IsTOT_WEIGHTNull() ? 0 : PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.CeilingOnDecimal(shipmentRow.TOT_WEIGHT, 2);
            string sWeightType = string.Empty;
            if (!shipmentRow.IsWEIGHT_TYPNull())
            {
                if (shipmentRow.WEIGHT_TYP.Equals("K"))
                    sWeightType = "KGS";
                else if (shipmentRow.WEIGHT_TYP.Equals("L"))
                    sWeightType = "LBS";
            }

            // The format drops trailing zeros and prints zero as "0": 12.50 with code K gives
            // "12.5 KGS", and 3 with L gives "3 LBS". Any other weight code leaves the unit blank,
            // so the text ends with a space after the number.
            form.txtShipmentWeight = String.Format("{0} {1}", dTotalWeight.ToString("0.##;-0.##;0"), sWeightType);

            // ITAR text is written only for non-TradeLinkCI invoices with ITAR_FLAG set. A null
            // licence then yields an empty string; otherwise the text is "ITAR License / Exempt#:
            // " followed by the licence.
            if (shipmentRow.CI_TYPE != "TradeLinkCI")
            {
                if (shipmentRow.ITAR_FLAG)
                {
                    form.txtITARLicense = shipmentRow.IsITAR_LICENSENull() ? string.Empty :
                        String.Format("ITAR License / Exempt#: {0}", shipmentRow.ITAR_LICENSE);
                }
            }
        }

        /// <summary>
        /// Database-path version of the account-info fill, reading the shipment detail row instead
        /// of the data set's Shipment row. The return flag comes from ReturnFlag rather than
        /// CATEGORY, and the digital-signature check is keyed by shipment ID. Party blocks, weight
        /// text and ITAR text follow the same rules as the other overload.
        /// </summary>
        private void PopulateFormAccountInfo(CommercialInvoiceForm form, ExportDocDataSet.ShipmentDetailRow shipmentDetailRow,
            ShippingDataSet.SenderRow senderRow,
            ShippingDataSet.RecipientRow recipientRow,
            ShippingDataSet.ImporterRow importerRow,
            UtilityDataSet.MessageLanguageDataTable listInBound,
            UtilityDataSet.MessageLanguageDataTable listOutBound)
        {
            StringBuilder sb = new StringBuilder();

            form.txtAWBNbr = shipmentDetailRow.MASTER_NBR;
            form.txtExportDt = shipmentDetailRow.IsSHIP_DATENull() ? string.Empty : shipmentDetailRow.SHIP_DATE.ToString("ddMMMyyyy");
            form.txtDate = shipmentDetailRow.IsSHIP_DATENull() ? string.Empty : shipmentDetailRow.SHIP_DATE.ToString("ddMMMyyyy");
            form.txtExportReferences = shipmentDetailRow.IsSHIP_REFNull() ? string.Empty : shipmentDetailRow.SHIP_REF;

            form.isReturnShipment = shipmentDetailRow.ReturnFlag;

            #region SENDER ROW
            if (null != senderRow)
            {
                CheckDigitalSignature(shipmentDetailRow.SHIPMEN_ID);

                if (!senderRow.IsCONT_NAMENull())
                    sb.Append(senderRow.CONT_NAME);
                sb.Append("\r\n");

                if (!senderRow.IsCOMP_NAMENull())
                    sb.Append(senderRow.COMP_NAME);
                sb.Append("\r\n");

                if (!senderRow.IsADR1Null())
                    sb.Append(senderRow.ADR1);
                sb.Append("\r\n");

                if (!senderRow.IsADR2Null())
                    sb.Append(senderRow.ADR2);
                sb.Append("\r\n");

                if (!senderRow.IsCITYNull())
                    sb.Append(senderRow.CITY);
                sb.Append("\r\n");

                // Same separator rule as the in-memory path: the state plus two spaces only if it
                // is non-empty, then postal code, country and phone, each separated by two spaces.
                if (!senderRow.IsST_CODENull())
                {
                    sb.Append(senderRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(senderRow.ST_CODE) ? string.Empty : "  ");
                }

                if (!senderRow.IsPOST_CODENull())
                    sb.Append(senderRow.POST_CODE);
                sb.Append("  ");

                if (!senderRow.IsCNTY_CODENull())
                {
                    sb.Append(senderRow.CNTY_CODE);
                    if (senderRow.CNTY_CODE.Equals("US") && form.isReturnShipment)
                        form.txtFreeCirculationOrDCS = "These items are controlled by the U.S. Government and authorized for export only to the country of ultimate destination for use by the ultimate consignee or end-user(s) herein identified. They may not be resold, transferred, or otherwise disposed of, to any other country or to any person other than the authorized ultimate consignee or end-user(s), either in their original form or after being incorporated into other items, without first obtaining approval from the U.S. government or as otherwise authorized by U.S. law and regulations.";
                }

                sb.Append("  ");

                if (!senderRow.IsF_PHONENull())
                    sb.Append(senderRow.F_PHONE);

                form.txtShipper = sb.ToString();
                sb.Remove(0, sb.Length);

                //Shipper Email
                form.txtShipperEmail = senderRow.IsEMAILNull() ? string.Empty : senderRow.EMAIL;

                //Shipper EIN
                form.txtShipperTax = senderRow.IsIRS_EIN_NBRNull() ? string.Empty : senderRow.IRS_EIN_NBR;

                form.txtName = senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME;
                form.txtSignatureOfShipper = form.isReturnShipment ? (senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME) :
                                        (senderRow.IsSIGNNull() ? string.Empty : senderRow.SIGN);

                if (DigitalSignatureProhibited)
                    form.imgDigitalSignature = null;
                else
                    form.imgDigitalSignature = (senderRow.IsDIGITAL_SIGNNull() || senderRow.DIGITAL_SIGN.Length == 0) ?
                                                null : PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.ConvertByteToPngInMemory(senderRow.DIGITAL_SIGN);
            }

            #endregion


            #region RECIPIENT ROW
            // Six address lines here as well, ADR3 included, matching the in-memory recipient
            // block.
            if (null != recipientRow)
            {
                if (!recipientRow.IsCONT_NAMENull())
                    sb.Append(recipientRow.CONT_NAME);
                sb.Append("\r\n");

                if (!recipientRow.IsCOMP_NAMENull())
                    sb.Append(recipientRow.COMP_NAME);
                sb.Append("\r\n");

                if (!recipientRow.IsADR1Null())
                    sb.Append(recipientRow.ADR1);
                sb.Append("\r\n");

                if (!recipientRow.IsADR2Null())
                    sb.Append(recipientRow.ADR2);
                sb.Append("\r\n");

                if (!recipientRow.IsADR3Null())
                    sb.Append(recipientRow.ADR3);
                sb.Append("\r\n");

                if (!recipientRow.IsCITYNull())
                    sb.Append(recipientRow.CITY);
                sb.Append("\r\n");

                if (!recipientRow.IsST_CODENull())
                {
                    sb.Append(recipientRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(recipientRow.ST_CODE) ? string.Empty : "  ");
                }
                if (!recipientRow.IsPOST_CODENull())
                    sb.Append(recipientRow.POST_CODE);
                sb.Append("  ");

                if (!recipientRow.IsCNTY_CODENull())
                    sb.Append(recipientRow.CNTY_CODE);

                sb.Append("  ");

                if (!recipientRow.IsF_PHONENull())
                    sb.Append(recipientRow.F_PHONE);

                form.txtConsignee = sb.ToString();
                sb.Remove(0, sb.Length);

                //Consignee EIN
                form.txtConsigneeTax = recipientRow.IsIRS_EIN_NBRNull() ? string.Empty : recipientRow.IRS_EIN_NBR;

                //Consignee Email
                form.txtConsigneeEmail = recipientRow.IsEMAILNull() ? string.Empty : recipientRow.EMAIL;
            }

            #endregion


            #region IMPORTER ROW
            if (null != importerRow)
            {
                if (!importerRow.IsCONT_NAMENull())
                    sb.Append(importerRow.CONT_NAME);
                sb.Append("\r\n");

                if (!importerRow.IsCOMP_NAMENull())
                    sb.Append(importerRow.COMP_NAME);
                sb.Append("\r\n");

                if (!importerRow.IsADR1Null())
                    sb.Append(importerRow.ADR1);
                sb.Append("\r\n");

                if (!importerRow.IsADR2Null())
                    sb.Append(importerRow.ADR2);
                sb.Append("\r\n");

                if (!importerRow.IsCITYNull())
                    sb.Append(importerRow.CITY);
                sb.Append("\r\n");

                if (!importerRow.IsST_CODENull())
                {
                    sb.Append(importerRow.ST_CODE);
                    sb.Append(string.IsNullOrEmpty(importerRow.ST_CODE) ? string.Empty : "  ");
                }
                if (!importerRow.IsPOST_CODENull())
                    sb.Append(importerRow.POST_CODE);
                sb.Append("  ");

                if (!importerRow.IsCNTY_CODENull())
                    sb.Append(importerRow.CNTY_CODE);

                sb.Append("  ");

                if (!importerRow.IsF_PHONENull())
                    sb.Append(importerRow.F_PHONE);

                form.txtImporter = sb.ToString();
                sb.Remove(0, sb.Length);

                //Importer Email
                form.txtImporterEmail = importerRow.IsEMAILNull() ? string.Empty : importerRow.EMAIL;

                // The recipient's tax number takes priority; the importer's is used only when the
                // consignee tax field is still empty.
                if (string.IsNullOrEmpty(form.txtConsigneeTax))
                {
                    //Consignee/Importer EIN
                    form.txtConsigneeTax = importerRow.IsIRS_EIN_NBRNull() ? string.Empty : importerRow.IRS_EIN_NBR;
                }
            }

            #endregion


            form.txtCurr = shipmentDetailRow.IsCURNull() ? string.Empty : shipmentDetailRow.CUR;
            form.txtPkgs = shipmentDetailRow.IsTOT_PACKSNull() ? string.Empty : shipmentDetailRow.TOT_PACKS;
            decimal dTotalWeight = shipmentDetailRow.IsTOT_WEIGHTNull() ? 0 : PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.CeilingOnDecimal(shipmentDetailRow.TOT_WEIGHT, 2);
            string sWeightType = string.Empty;
            if (!shipmentDetailRow.IsWEIGHT_TYPNull())
            {
                if (shipmentDetailRow.WEIGHT_TYP.Equals("K"))
                    sWeightType = "KGS";
                else if (shipmentDetailRow.WEIGHT_TYP.Equals("L"))
                    sWeightType = "LBS";
            }

            // A negative weight keeps its minus sign, for example -1.25 prints as "-1.25", and
            // zero prints as "0".
            form.txtShipmentWeight = String.Format("{0} {1}", dTotalWeight.ToString("0.##;-0.##;0"), sWeightType);

            if (shipmentDetailRow.CI_TYPE != "TradeLinkCI" && shipmentDetailRow.ITAR_FLAG)
            {
                form.txtITARLicense = shipmentDetailRow.IsITAR_LICENSENull() ? string.Empty :
                    String.Format("ITAR License / Exempt#: {0}", shipmentDetailRow.ITAR_LICENSE);
            }
        }

        /// <summary>
        /// Fills the return-reason, invoice header and charge fields from the first commercial
        /// invoice row, builds one line item per CI line and computes the total invoice value. It
        /// returns a binding source over the line-item list. Both tables are fetched by the row's
        /// shipment ID and disposed at the end of the block; the returned source holds only the
        /// list built from them, not the tables.
        /// </summary>
        private BindingSource PopulateFormCiInfo(CommercialInvoiceForm form, ExportDocDataSet.ShipmentDetailRow shipmentDetailRow)
        {
            // Both the free-text reason and the reason type must be non-null before any return
            // reason is shown. Returns look the type up in the IRR code list. Other shipments use
            // the ORR list, except type 1, which leaves the field unwritten.
            if (!shipmentDetailRow.IsRETURN_OTHER_REASONNull() && !shipmentDetailRow.IsRETURN_REASON_TYPENull())
            {
                if (form.isReturnShipment)
                    form.txtReturnReasonType = controller.UtilityAdapter.CodeDescriptionInEnglish("IRR",
                                               shipmentDetailRow.RETURN_REASON_TYPE.ToString()); // Inbound
                else if (!shipmentDetailRow.RETURN_REASON_TYPE.Equals(1u))
                    form.txtReturnReasonType = controller.UtilityAdapter.CodeDescriptionInEnglish("ORR",
                                               shipmentDetailRow.RETURN_REASON_TYPE.ToString()); // Outbound

                // Type 7 also copies the free-text reason. A return with type 7, for example,
                // shows the IRR description for 7 plus the stored text.
                if (shipmentDetailRow.RETURN_REASON_TYPE.Equals(7u))
                    form.txtReturnOtherReason = shipmentDetailRow.RETURN_OTHER_REASON;
            }

            using (var ciTable = controller.ExportDocAdapter.CIListByShipmentID(shipmentDetailRow.SHIPMEN_ID))
            using (var ciLinesTable = controller.ExportDocAdapter.CILinesListByShipmentID(shipmentDetailRow.SHIPMEN_ID))
            {
                decimal decTotal = 0;

                // The country list is fetched once and scanned linearly for each line item.
                var countryDataTable = controller.ApplicationShipEngineAdapter.GetCountryOfMfgList();

                var sCountryCode = string.Empty;
                var sCountryDesc = string.Empty;

                // Only the first CI row is read. Without CI rows, the invoice number, terms,
                // charges and flags are not written and lblHeader keeps the bare caption. The
                // charges then parse as 0 below.
                if (0 < ciTable.Rows.Count)
                {
                    form.txtInvNbr = ciTable[0].IsINV_REFNull() ? string.Empty : ciTable[0].INV_REF;
                    if (!ciTable[0].IsCHAR_FLAGNull())
                    {
                        // For CHAR_FLAG "9" the stored CHAR_DESC text is printed as the terms of
                        // sale. Any other code is turned into a description through
                        // GetTermOfSaleDescription.
                        if (ciTable[0].CHAR_FLAG == "9")
                            form.txtTermsOfSale = ciTable[0].CHAR_DESC;
                        else
                            form.txtTermsOfSale = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.GetTermOfSaleDescription(controller.UtilityAdapter, ciTable[0].CHAR_FLAG);
                    }

                    // Purpose of shipment
                    if (!ciTable[0].IsPURPOSE_SHIPNull())
                    {
                        string purpose = ciTable[0].PURPOSE_SHIP;
                        // Values "1" to "6" set exactly one purpose checkbox and clear the other
                        // five; "3", for example, checks Gift only. Any other value, or null,
                        // leaves all six as they were.
                        if (new[] { "1", "2", "3", "4", "5", "6" }.Contains(purpose))
                        {
                            form.chkCatalog = purpose == "1";
                            form.chkCommSale = purpose == "2";
                            form.chkGift = purpose == "3";
                            form.chkMarkedSamples = purpose == "4";
                            form.chkAfterRepair = purpose == "5";
                            form.chkPersonalEffects = purpose == "6";
                        }
                    }

                    // Charges are stored as strings in the current en-US culture and parsed back
                    // below, so the format round-trips; a null charge is written as "0".
                    form.txtInsurance = ciTable[0].IsINS_COSTNull() ? "0" : ciTable[0].INS_COST.ToString();
                    form.txtFreight = ciTable[0].IsFREIGHT_CHARNull() ? "0" : ciTable[0].FREIGHT_CHAR.ToString();

                    form.CommercialInvoiceCommentString = ciTable[0].IsCI_INFONull() ? string.Empty : ciTable[0].CI_INFO;
                    form.CommercialInvoiceOtherCost = ciTable[0].IsOTHER_COSTNull() ? "0" : ciTable[0].OTHER_COST.ToString();
                    form.CommercialInvoiceTaxAmount = ciTable[0].IsTAX_AMTNull() ? "0" : ciTable[0].TAX_AMT.ToString();

                    form.txtTempExport = ciTable[0].TEXP_FLAG ? "Temporary Export" : string.Empty;
                    // NFC_FLAG replaces any export-control statement set in account info with the
                    // free-circulation note. Otherwise the earlier value is kept.
                    form.txtFreeCirculationOrDCS = shipmentDetailRow.NFC_FLAG ? "These goods are not in free circulation." : form.txtFreeCirculationOrDCS;
                    // The caption from InitializeForm becomes "PRO FORMA INVOICE" or "COMMERCIAL
                    // INVOICE", since this prefixes whatever lblHeader holds.
                    form.lblHeader = string.Format((ciTable[0].PROFORMA_FLAG) ? "PRO FORMA {0}" : "COMMERCIAL {0}", form.lblHeader);

                    form.txtReturnsClearance = shipmentDetailRow.RET_CLR_FLAG ? "Returns Clearance" : string.Empty;
                }

                // Line items are plain CommercialInvoiceTable objects, one per CI line, in table
                // order.
                List<CommercialInvoiceTable> listCommercialInvoiceTable = new List<CommercialInvoiceTable>();

                foreach (ExportDocDataSet.CILinesRow ciLinesRow in ciLinesTable)
                {
                    var commercialInvoiceTable = new CommercialInvoiceTable();
                    // The country-of-manufacture code is matched exactly against CountryCode, and
                    // the first match supplies CountryName. No match leaves the column empty.
                    sCountryCode = ciLinesRow.IsCNTY_MANNull() ? string.Empty : ciLinesRow.CNTY_MAN;
                    sCountryDesc = string.Empty;
                    foreach (DataRow row in countryDataTable.DataTable.Rows)
                    {
                        if (!row.IsNull("CountryCode") && row["CountryCode"].ToString().Equals(sCountryCode))
                        {
                            sCountryDesc = row["CountryName"].ToString();
                            break;
                        }
                    }
                    commercialInvoiceTable.lblCntryMPG = sCountryDesc;
                    // Descriptions longer than 212 characters are cut to the first 212. The HS
                    // code and marks are appended on their own lines afterwards, so those
                    // additions are never cut off.
                    commercialInvoiceTable.lblDescription = ciLinesRow.IsDESCRIPNull() ? string.Empty :
                        (ciLinesRow.DESCRIP.Length <= 212 ? ciLinesRow.DESCRIP : ciLinesRow.DESCRIP.Substring(0, 212));
                    if (!ciLinesRow.IsHS_CODENull() && !string.IsNullOrEmpty(ciLinesRow.HS_CODE))
                    {
                        // A description of "Cotton shirts" with HS code 6109 and marks A1 gives
                        // three lines: the description, "HS CODE : 6109" and "MARKS & NOS : A1".
                        commercialInvoiceTable.lblDescription = string.Format("{0}\r\nHS CODE : {1}", commercialInvoiceTable.lblDescription, ciLinesRow.HS_CODE);
                    }
                    if (!ciLinesRow.IsMARK_NBRNull() && !string.IsNullOrEmpty(ciLinesRow.MARK_NBR))
                    {
                        commercialInvoiceTable.lblDescription = string.Format("{0}\r\nMARKS & NOS : {1}", commercialInvoiceTable.lblDescription, ciLinesRow.MARK_NBR);
                    }
                    // A null quantity or unit value counts as 0, which makes the line value 0.
                    // Unit value prints with two to six decimals: 2.5 shows "2.50", 1.234567 shows
                    // "1.234567", and 0 shows "0".
                    decimal decQty = ciLinesRow.IsUNIT_QTYNull() ? 0 : ciLinesRow.UNIT_QTY;
                    commercialInvoiceTable.lblUnitQty = decQty.ToString();
                    decimal decValue = ciLinesRow.IsUNIT_VALUENull() ? 0 : ciLinesRow.UNIT_VALUE;
                    commercialInvoiceTable.lblUnitValue = decValue.ToString("0.00####;-0.00####;0");
                    string sUnit = ciLinesRow.IsUNIT_MEASNull() ? string.Empty : ciLinesRow.UNIT_MEAS;
                    // A null unit of measure is looked up as an empty code.
                    commercialInvoiceTable.lblUnitMeas = controller.UtilityAdapter.CodeDescriptionInEnglish("UOM", sUnit);
                    // Line values are rounded for display with Math.Round's default to-even
                    // rounding. The running total adds the unrounded values and is rounded away
                    // from zero at the end. One unit at 2.125, for example, shows a line value of
                    // 2.12 but contributes 2.13 to the total.
                    decimal decCommodityValue = decQty * decValue;
                    decTotal += decCommodityValue;
                    commercialInvoiceTable.lblCommodityValue = Math.Round(decCommodityValue, 2).ToString();
                    listCommercialInvoiceTable.Add(commercialInvoiceTable);
                }
                decTotal = Math.Round(decTotal, 2, MidpointRounding.AwayFromZero);

                var bsCarInPackages = new BindingSource();
                bsCarInPackages.DataSource = listCommercialInvoiceTable;

                decimal decInsurance;
                // Each charge string is parsed back; a missing or unparsable value counts as 0.
                if (!decimal.TryParse(form.txtInsurance, out decInsurance)) decInsurance = 0;

                decimal decFreight;
                if (!decimal.TryParse(form.txtFreight, out decFreight)) decFreight = 0;

                decimal decOtherCost;
                if (!decimal.TryParse(form.CommercialInvoiceOtherCost, out decOtherCost)) decOtherCost = 0;

                decimal decTaxAmount;
                if (!decimal.TryParse(form.CommercialInvoiceTaxAmount, out decTaxAmount)) decTaxAmount = 0;

                // A line total of 100.00, insurance 5, freight 12.5, other costs 0 and tax 2.25
                // gives 119.75. The sum is rounded to two places with the default rounding before
                // being stored as text.
                decimal decTotalInvoiceValue = decTotal + decInsurance + decFreight + decOtherCost + decTaxAmount;

                form.txtTotalInvoiceValue = Math.Round(decTotalInvoiceValue, 2).ToString();

                return bsCarInPackages;
            }
        }

        /// <summary>
        /// In-memory version. It reads the return reason and purpose from the Shipment row, the
        /// charges from the data set's CommercialInvoice table, and builds line items from
        /// PackageCommodity rows. Purpose is numeric here and descriptions are not truncated;
        /// otherwise the rules match the database overload.
        /// </summary>
        private BindingSource PopulateFormCiInfo(CommercialInvoiceForm form, ShippingDataSet shippingDataSet)
        {
            // Row 0 exists because PopulateForm returned early on an empty Shipment table.
            var shipmentRow = shippingDataSet.Shipment[0];

            if (!shipmentRow.IsRETURN_OTHER_REASONNull() && !shipmentRow.IsRETURN_REASON_TYPENull())
            {
                if (form.isReturnShipment)
                    form.txtReturnReasonType = controller.UtilityAdapter.CodeDescriptionInEnglish("IRR",
                                               shipmentRow.RETURN_REASON_TYPE.ToString()); // Inbound
                else if (!shipmentRow.RETURN_REASON_TYPE.Equals(1u))
                    form.txtReturnReasonType = controller.UtilityAdapter.CodeDescriptionInEnglish("ORR",
                                               shipmentRow.RETURN_REASON_TYPE.ToString()); // Outbound

                if (shipmentRow.RETURN_REASON_TYPE.Equals(7u))
                    form.txtReturnOtherReason = shipmentRow.RETURN_OTHER_REASON;
            }

            var ciTable = shippingDataSet.CommercialInvoice;
            var packageCommodityTable = shippingDataSet.PackageCommodity;
            decimal decTotal = 0;

            var countryDataTable = controller.ApplicationShipEngineAdapter.GetCountryOfMfgList();

            var sCountryCode = string.Empty;
            var sCountryDesc = string.Empty;

            if (0 < ciTable.Rows.Count)
            {
                form.txtInvNbr = ciTable[0].IsINV_REFNull() ? string.Empty : ciTable[0].INV_REF;
                if (!ciTable[0].IsCHAR_FLAGNull())
                {
                    if (ciTable[0].CHAR_FLAG == "9")
                        form.txtTermsOfSale = ciTable[0].CHAR_DESC;
                    else
                        form.txtTermsOfSale = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.GetTermOfSaleDescription(controller.UtilityAdapter, ciTable[0].CHAR_FLAG);
                }

                // Purpose of shipment
                if (!shipmentRow.IsPURPOSE_SHIPNull())
                {
                    var purpose = shipmentRow.PURPOSE_SHIP;
                    // A numeric purpose from 1 to 6 selects exactly one checkbox; 5, for example,
                    // checks After Repair only. Values outside that range change nothing.
                    if (purpose >= 1u && purpose <= 6u)
                    {
                        form.chkCatalog = purpose == 1u;
                        form.chkCommSale = purpose == 2u;
                        form.chkGift = purpose == 3u;
                        form.chkMarkedSamples = purpose == 4u;
                        form.chkAfterRepair = purpose == 5u;
                        form.chkPersonalEffects = purpose == 6u;
                    }
                }

                form.txtInsurance = ciTable[0].IsINS_COSTNull() ? "0" : ciTable[0].INS_COST.ToString();
                form.txtFreight = ciTable[0].IsFREIGHT_CHARNull() ? "0" : ciTable[0].FREIGHT_CHAR.ToString();

                form.CommercialInvoiceCommentString = ciTable[0].IsCI_INFONull() ? string.Empty : ciTable[0].CI_INFO;
                form.CommercialInvoiceOtherCost = ciTable[0].IsOTHER_COSTNull() ? "0" : ciTable[0].OTHER_COST.ToString();
                form.CommercialInvoiceTaxAmount = ciTable[0].IsTAX_AMTNull() ? "0" : ciTable[0].TAX_AMT.ToString();

                form.txtTempExport = ciTable[0].TEXP_FLAG ? "Temporary Export" : string.Empty;
                form.txtFreeCirculationOrDCS = shipmentRow.NFC_FLAG ? "These goods are not in free circulation." : form.txtFreeCirculationOrDCS;
                form.lblHeader = string.Format((ciTable[0].PROFORMA_FLAG) ? "PRO FORMA {0}" : "COMMERCIAL {0}", form.lblHeader);

                form.txtReturnsClearance = shipmentRow.RET_CLR_FLAG ? "Returns Clearance" : string.Empty;
            }

            List<CommercialInvoiceTable> listCommercialInvoiceTable = new List<CommercialInvoiceTable>();
            CommercialInvoiceTable commercialInvoiceTable = null;

            foreach (ShippingDataSet.PackageCommodityRow packageCommodityRow in packageCommodityTable)
            {
                // Rows marked Deleted are skipped, because reading their fields throws
                // DeletedRowInaccessibleException; pending deletions therefore never appear on the
                // invoice.
                if (packageCommodityRow.RowState != DataRowState.Deleted)
                {
                    commercialInvoiceTable = new CommercialInvoiceTable();
                    sCountryCode = packageCommodityRow.IsCNTY_MANNull() ? string.Empty : packageCommodityRow.CNTY_MAN;
                    sCountryDesc = string.Empty;
                    foreach (DataRow row in countryDataTable.DataTable.Rows)
                    {
                        if (!row.IsNull("CountryCode") && row["CountryCode"].ToString().Equals(sCountryCode))
                        {
                            sCountryDesc = row["CountryName"].ToString();
                            break;
                        }
                    }
                    commercialInvoiceTable.lblCntryMPG = sCountryDesc;
                    // Unlike the database path, the description is copied whole, with no
                    // 212-character limit.
                    commercialInvoiceTable.lblDescription = packageCommodityRow.IsDESCRIPNull() ? string.Empty : packageCommodityRow.DESCRIP;
                    if (!packageCommodityRow.IsHS_CODENull() && !string.IsNullOrEmpty(packageCommodityRow.HS_CODE))
                    {
                        commercialInvoiceTable.lblDescription = string.Format("{0}\r\nHS CODE : {1}", commercialInvoiceTable.lblDescription, packageCommodityRow.HS_CODE);
                    }
                    if (!packageCommodityRow.IsMARK_NBRNull() && !string.IsNullOrEmpty(packageCommodityRow.MARK_NBR))
                    {
                        commercialInvoiceTable.lblDescription = string.Format("{0}\r\nMARKS & NOS : {1}", commercialInvoiceTable.lblDescription, packageCommodityRow.MARK_NBR);
                    }
                    decimal decQty = packageCommodityRow.IsUNIT_QTYNull() ? 0 : packageCommodityRow.UNIT_QTY;
                    commercialInvoiceTable.lblUnitQty = decQty.ToString();
                    decimal decValue = packageCommodityRow.IsUNIT_VALUENull() ? 0 : packageCommodityRow.UNIT_VALUE;
                    commercialInvoiceTable.lblUnitValue = decValue.ToString("0.00####;-0.00####;0");
                    string sUnit = packageCommodityRow.IsUNIT_MEASNull() ? string.Empty : packageCommodityRow.UNIT_MEAS;
                    commercialInvoiceTable.lblUnitMeas = controller.UtilityAdapter.CodeDescriptionInEnglish("UOM", sUnit);
                    decimal decCommodityValue = decQty * decValue;
                    decTotal += decCommodityValue;
                    commercialInvoiceTable.lblCommodityValue = Math.Round(decCommodityValue, 2).ToString();
                    listCommercialInvoiceTable.Add(commercialInvoiceTable);
                }
            }
            decTotal = Math.Round(decTotal, 2, MidpointRounding.AwayFromZero);

            var bsCarInPackages = new BindingSource();
            bsCarInPackages.DataSource = listCommercialInvoiceTable;

            decimal decInsurance;
            if (!decimal.TryParse(form.txtInsurance, out decInsurance)) decInsurance = 0;

            decimal decFreight;
            if (!decimal.TryParse(form.txtFreight, out decFreight)) decFreight = 0;

            decimal decOtherCost;
            if (!decimal.TryParse(form.CommercialInvoiceOtherCost, out decOtherCost)) decOtherCost = 0;

            decimal decTaxAmount;
            if (!decimal.TryParse(form.CommercialInvoiceTaxAmount, out decTaxAmount)) decTaxAmount = 0;

            decimal decTotalInvoiceValue = decTotal + decInsurance + decFreight + decOtherCost + decTaxAmount;

            // The stored total is the rounded sum, and the list binding source is returned as the
            // report's line-item data.
            form.txtTotalInvoiceValue = Math.Round(decTotalInvoiceValue, 2).ToString();

            return bsCarInPackages;
        }
    }
}
