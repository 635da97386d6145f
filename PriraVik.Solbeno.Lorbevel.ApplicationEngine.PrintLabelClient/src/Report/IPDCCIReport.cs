/*
 * Builds the local report for a consolidated commercial invoice of one master air waybill.
 * GetReport creates blank sender, recipient, broker, importer, commodity-list and general-data
 * objects. Private Fill methods copy the first row of each query into them, turning null columns
 * into empty strings. GetReport then turns commas into points in the amounts and binds each object
 * to a named report data source. The general-data fills share one object and must run in order:
 * the commodity pass sets TotalCommodityValue, the invoice pass adds charges to it, and the master
 * pass sets the service code that picks the title. Any exception goes to the controller's handler
 * and the caller gets a null report.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.IPDCCIDataSource;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Holds only the controller, and each GetReport call builds fresh data objects, so calls share
    /// no report state.
    /// </summary>
    class IPDCCIReport
    {
        /// <summary>
        /// Supplies every adapter the Fill methods query; it is set once by the constructor and
        /// read directly through the field.
        /// </summary>
        private IControllerBase controller;
        private IControllerBase Controller
        {
            get
            {
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal IPDCCIReport(IControllerBase controller)
        {
            this.Controller = controller;
        }

        /// <summary>
        /// Returns the report with its parameters already applied, and also hands the same
        /// parameters back through the out argument. The only value subReportHandler is ever given
        /// is null. masterTrackingNumber is printed as both the bar code and the air waybill
        /// number.
        /// </summary>
        internal LocalReport GetReport(Guid masterAWBId, string masterTrackingNumber, out IEnumerable<ReportParameter> parameters,
            out SubreportProcessingEventHandler subReportHandler)
        {
            parameters = null;
            subReportHandler = null;
            try
            {
                //shipping_doc
                BindingSource shipmentDoc = new BindingSource();
                // Both ship-document sources are keyed by the commercial-invoice document name
                // from settings; the fields query asks only for the CUSTOM_HEADER group.
                shipmentDoc.DataSource = this.controller.ExportDocAdapter.ShipDocDetail(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME);

                //shipping_doc_fields
                BindingSource shipmentDocFields = new BindingSource();
                shipmentDocFields.DataSource = this.controller.ExportDocAdapter.ShipDocFieldsDetail(Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME, "CUSTOM_HEADER");

                //CCI Sender
                ExporterSender cciSender = new ExporterSender();
                // The party objects are created blank first, so a party with no database row is
                // still bound as a record of default values.
                FillDataForCCISender(masterAWBId, ref cciSender);
                BindingSource cciSenderBinding = new BindingSource();
                cciSenderBinding.DataSource = cciSender;

                ConsigneeRecipient cciRecipient = new ConsigneeRecipient();
                ConsigneeRecipient cciRecipientClearLoc = new ConsigneeRecipient();
                FillDataForCCIRecipient(masterAWBId, ref cciRecipient);
                // cciRecipientClearLoc starts with the plain recipient values. When the recipient
                // query has a row, the next fill overwrites all ten of those fields with the first
                // row returned by RecipientMergeWithClearanceLoc, so only the merged values reach
                // the report. With no recipient row both fills return early and leave the fields
                // untouched.
                cciRecipientClearLoc = cciRecipient;
                FillDataForCCIRecipientClearLoc(masterAWBId, ref cciRecipientClearLoc);

                BindingSource cciRecipientBinding = new BindingSource();
                cciRecipientBinding.DataSource = cciRecipientClearLoc;

                //CCI Broker
                BrokerForIPD cciBroker = new BrokerForIPD();
                FillDataForCCIBroker(masterAWBId, ref cciBroker);
                BindingSource cciBrokerBinding = new BindingSource();
                cciBrokerBinding.DataSource = cciBroker;

                //CCI Importer
                ImporterForIPD cciImporter = new ImporterForIPD();
                // The importer is filled from the same recipient query as the consignee, without
                // the clearance-location merge, and it also gets AddressThree.
                FillDataForCCIImporter(masterAWBId, ref cciImporter);
                BindingSource cciImporterBinding = new BindingSource();
                cciImporterBinding.DataSource = cciImporter;

                List<CommodityInIPD> cciCommodityList = new List<CommodityInIPD>();
                GeneralDataSourceForCCI cciGeneralData = new GeneralDataSourceForCCI();
                // These calls must keep this order. The commodity pass sets TotalCommodityValue,
                // which FillCIDataForCCI either adds charges to or copies. FillMasterDataForCCI
                // sets Service, which is read below to pick the service mark.
                FillGeneralDataForCCI_ByAE(masterAWBId, masterTrackingNumber, ref cciCommodityList, ref cciGeneralData);
                FillCIDataForCCI(masterAWBId, ref cciGeneralData);
                FillMasterDataForCCI(masterAWBId, ref cciGeneralData);
                FillShipDocDataForCCI(masterAWBId, ref cciGeneralData);

                BindingSource cciCommodityBinding = new BindingSource();

                foreach (CommodityInIPD item in cciCommodityList)
                {
                    // Commas become points so that the invariant-culture parse below can read
                    // amounts written by ToString under a culture with a comma decimal separator,
                    // e.g. "12,5" becomes "12.5". Quantity and UnitValue are only rewritten here,
                    // never parsed.
                    item.Quantity = item.Quantity.Replace(",", ".");
                    item.UnitValue = item.UnitValue.Replace(",", ".");
                    item.TotalValue = item.TotalValue.Replace(",", ".");
                    decimal totalValue;
                    // The TryParse result is ignored, so a value that won't parse becomes 0 and is
                    // printed as 0. TryParse and ToString use the invariant culture, so the "."
                    // set above is read and written as the decimal separator.
                    decimal.TryParse(item.TotalValue, NumberStyles.Number, CultureInfo.InvariantCulture, out totalValue);
                    // Rounds half away from zero to two places, e.g. 2.015 prints as 2.02 and
                    // 2.010 as 2.01.
                    totalValue = Math.Round(totalValue, 2, MidpointRounding.AwayFromZero);
                    item.TotalValue = totalValue.ToString(CultureInfo.InvariantCulture);
                    // Descriptions longer than 148 characters are cut to their first 148. A null
                    // description stays null because the null-conditional comparison is false.
                    item.DescriptionOfGood = item.DescriptionOfGood?.Length > 148
                                           ? item.DescriptionOfGood.Substring(0, 148)
                                           : item.DescriptionOfGood;
                }
                cciCommodityBinding.DataSource = cciCommodityList;

                BindingSource cciGeneralDataBinding = new BindingSource();

                // Replace "," with "." 
                // If use "," will have incorrect conversion.
                cciGeneralData.TotalCommodityValue = cciGeneralData.TotalCommodityValue.Replace(",", ".");
                // The remaining amounts only have their separator swapped, with no parse or
                // rounding. TOTAL_INVOICE_VALUE was already summed in FillCIDataForCCI, so the
                // swap changes only its printed text.
                cciGeneralData.TotalShipmentWeight = cciGeneralData.TotalShipmentWeight.Replace(",", ".");
                cciGeneralData.TotalWeight = cciGeneralData.TotalWeight.Replace(",", ".");
                cciGeneralData.TAX_AMOUNT = cciGeneralData.TAX_AMOUNT.Replace(",", ".");
                cciGeneralData.TOTAL_INVOICE_VALUE = cciGeneralData.TOTAL_INVOICE_VALUE.Replace(",", ".");
                cciGeneralData.OTHERS = cciGeneralData.OTHERS.Replace(",", ".");
                cciGeneralData.INSURANCE = cciGeneralData.INSURANCE.Replace(",", ".");
                cciGeneralData.FREIGHT = cciGeneralData.FREIGHT.Replace(",", ".");
                
                cciGeneralDataBinding.DataSource = cciGeneralData;

                //create local report
                LocalReport report = new LocalReport();

                // Each data source name below must match a dataset name in this embedded report
                // definition, and each parameter name further down must match a declared report
                // parameter; a rename on one side only leaves the two out of step.
                report.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IPDCCIReport.rdlc";
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_ExporterSender", cciSenderBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_ConsigneeRecipient", cciRecipientBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_BrokerForIPD", cciBrokerBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_ImporterForIPD", cciImporterBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_CommodityInIPD", cciCommodityBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_IPDCCIDataSource_GeneralDataSourceForCCI", cciGeneralDataBinding));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipDocRow", shipmentDoc));
                report.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipDocFieldsRow", shipmentDocFields));

                string serviceMarked;
                // Service comes from REAL_SERV_ID in FillMasterDataForCCI: "17" gives IED, "84"
                // gives IDF and any other code gives IPD. For "84" the title reads with IDF before
                // "Consolidated Commercial Invoice".
                if (cciGeneralData.Service.Equals("17"))
                {
                    serviceMarked = "IED";
                }
                else if (cciGeneralData.Service.Equals("84"))
                {
                    serviceMarked = "IDF";
                }
                else
                {
                    serviceMarked = "IPD";
                }
                // This runs after the recipient binding was created and after it was added to the
                // report, but it changes the same object, so the printed contact name is still
                // "via PriraVik" plus the service mark. Whatever contact name the database gave is
                // replaced.
                cciRecipientClearLoc.ContactName = string.Concat("via PriraVik ",
                    serviceMarked);

                string reportTitle = string.Concat("PriraVik ", 
                    serviceMarked,
                    " Consolidated Commercial Invoice");
                ReportParameter report_Title = new ReportParameter("reportTitle", reportTitle);
                ReportParameter report_invoiceNumber = new ReportParameter("invoiceNumber", cciGeneralData.InvoiceNumber);
                ReportParameter report_shipDate = new ReportParameter("shipDate", cciGeneralData.ShipDate);
                ReportParameter report_mawbNbr = new ReportParameter("MAWBNbr", cciGeneralData.InternationalAirWayBillNumber);
                ReportParameter report_logo = new ReportParameter("Logo", cciGeneralData.Logo);
                ReportParameter report_useLogo = new ReportParameter("UseLogo", cciGeneralData.UseLogo);
                ReportParameter report_useHeader = new ReportParameter("UseHeader", cciGeneralData.UseHeader);
                ReportParameter report_header = new ReportParameter("Header", cciGeneralData.Header);

                // The same array is applied to the report and returned to the caller.
                parameters = new ReportParameter[] { report_Title, report_invoiceNumber, report_shipDate, report_mawbNbr, report_logo, report_useLogo, report_useHeader, report_header };

                report.SetParameters(parameters);

                return report;
            }
            catch (Exception ex)
            {
                // On any failure null is returned. parameters stays null unless the failure came
                // after it was assigned.
                ControllerBase.HandleException(ref ex);
                return null;
            }
        }

        /// <summary>
        /// Copies the first sender row only; any later rows are ignored. A null or empty table
        /// leaves the sender at its defaults. This is the only party fill that also copies the
        /// signature.
        /// </summary>
        private void FillDataForCCISender(Guid masterAWBId, ref ExporterSender cciSender)
        {
            using (IPDReportsDataSet.CCISenderDataTable cciSenderDataTable = controller.IPDReportAdapter.CCIGetSenderByIPDMasterAWBID(masterAWBId))
            {
                if (cciSenderDataTable == null || 0 >= cciSenderDataTable.Count)
                {
                    return;
                }

                IPDReportsDataSet.CCISenderRow cciSenderRow = cciSenderDataTable.Rows[0] as IPDReportsDataSet.CCISenderRow;
                cciSender.ContactName = cciSenderRow.IsCONT_NAMENull() ? string.Empty : cciSenderRow.CONT_NAME;
                cciSender.CompanyName = cciSenderRow.IsCOMP_NAMENull() ? string.Empty : cciSenderRow.COMP_NAME;
                cciSender.AddressOne = cciSenderRow.IsADR1Null() ? string.Empty : cciSenderRow.ADR1;
                cciSender.AddressTwo = cciSenderRow.IsADR2Null() ? string.Empty : cciSenderRow.ADR2;
                cciSender.City = cciSenderRow.IsCITYNull() ? string.Empty : cciSenderRow.CITY;
                cciSender.StateProvince = cciSenderRow.IsST_CODENull() ? string.Empty : cciSenderRow.ST_CODE;
                cciSender.Country = cciSenderRow.IsCNTY_CODENull() ? string.Empty : cciSenderRow.CNTY_CODE;
                cciSender.PostalCode = cciSenderRow.IsPOST_CODENull() ? string.Empty : cciSenderRow.POST_CODE;
                cciSender.Phone = cciSenderRow.IsF_PHONENull() ? string.Empty : cciSenderRow.F_PHONE;
                cciSender.IRS_EIN = cciSenderRow.IsIRS_EIN_NBRNull() ? string.Empty : cciSenderRow.IRS_EIN_NBR;
                cciSender.Sign = cciSenderRow.IsSIGNNull() ? string.Empty : cciSenderRow.SIGN;
            }
        }

        /// <summary>
        /// Uses the same first-row pattern as the sender fill, without a signature. In GetReport
        /// its values are overwritten by FillDataForCCIRecipientClearLoc whenever this table has a
        /// row.
        /// </summary>
        private void FillDataForCCIRecipient(Guid masterAWBId, ref ConsigneeRecipient cciRecipient)
        {
            using (IPDReportsDataSet.CCIRecipientDataTable cciRecipientDataTable = controller.IPDReportAdapter.CCIGetRecipientByIPDMasterAWBID(masterAWBId))
            {
                if (cciRecipientDataTable == null || 0 >= cciRecipientDataTable.Count)
                {
                    return;
                }

                IPDReportsDataSet.CCIRecipientRow cciRecipientRow = cciRecipientDataTable.Rows[0] as IPDReportsDataSet.CCIRecipientRow;
                cciRecipient.ContactName = cciRecipientRow.IsCONT_NAMENull() ? string.Empty : cciRecipientRow.CONT_NAME;
                cciRecipient.CompanyName = cciRecipientRow.IsCOMP_NAMENull() ? string.Empty : cciRecipientRow.COMP_NAME;
                cciRecipient.AddressOne = cciRecipientRow.IsADR1Null() ? string.Empty : cciRecipientRow.ADR1;
                cciRecipient.AddressTwo = cciRecipientRow.IsADR2Null() ? string.Empty : cciRecipientRow.ADR2;
                cciRecipient.City = cciRecipientRow.IsCITYNull() ? string.Empty : cciRecipientRow.CITY;
                cciRecipient.StateProvince = cciRecipientRow.IsST_CODENull() ? string.Empty : cciRecipientRow.ST_CODE;
                cciRecipient.Country = cciRecipientRow.IsCNTY_CODENull() ? string.Empty : cciRecipientRow.CNTY_CODE;
                cciRecipient.PostalCode = cciRecipientRow.IsPOST_CODENull() ? string.Empty : cciRecipientRow.POST_CODE;
                cciRecipient.Phone = cciRecipientRow.IsF_PHONENull() ? string.Empty : cciRecipientRow.F_PHONE;
                cciRecipient.IRS_EIN = cciRecipientRow.IsIRS_EIN_NBRNull() ? string.Empty : cciRecipientRow.IRS_EIN_NBR;
            }
        }

        private void FillDataForCCIRecipientClearLoc(Guid masterAWBId, ref ConsigneeRecipient cciRecipientClearLoc)
        {
            // Runs the recipient query again and passes the whole table to
            // RecipientMergeWithClearanceLoc. Only the first row of the merged table is copied.
            using (IPDReportsDataSet.CCIRecipientDataTable cciRecipientDataTable = controller.IPDReportAdapter.CCIGetRecipientByIPDMasterAWBID(masterAWBId))
            {
                if (cciRecipientDataTable == null || 0 >= cciRecipientDataTable.Count)
                {
                    return;
                }

                using (IPDReportsDataSet.CCIRecipientDataTable cciRecipientClearLocDataTable = this.controller.IPDRecipientAdapter.RecipientMergeWithClearanceLoc(cciRecipientDataTable))
                {
                    // The strings are copied out before both using blocks dispose their tables, so
                    // the report never depends on the disposed tables.
                    IPDReportsDataSet.CCIRecipientRow cciRecipientClearLocRow = cciRecipientClearLocDataTable.Rows[0] as IPDReportsDataSet.CCIRecipientRow;
                    cciRecipientClearLoc.ContactName = cciRecipientClearLocRow.IsCONT_NAMENull() ? string.Empty : cciRecipientClearLocRow.CONT_NAME;
                    cciRecipientClearLoc.CompanyName = cciRecipientClearLocRow.IsCOMP_NAMENull() ? string.Empty : cciRecipientClearLocRow.COMP_NAME;
                    cciRecipientClearLoc.AddressOne = cciRecipientClearLocRow.IsADR1Null() ? string.Empty : cciRecipientClearLocRow.ADR1;
                    cciRecipientClearLoc.AddressTwo = cciRecipientClearLocRow.IsADR2Null() ? string.Empty : cciRecipientClearLocRow.ADR2;
                    cciRecipientClearLoc.City = cciRecipientClearLocRow.IsCITYNull() ? string.Empty : cciRecipientClearLocRow.CITY;
                    cciRecipientClearLoc.StateProvince = cciRecipientClearLocRow.IsST_CODENull() ? string.Empty : cciRecipientClearLocRow.ST_CODE;
                    cciRecipientClearLoc.Country = cciRecipientClearLocRow.IsCNTY_CODENull() ? string.Empty : cciRecipientClearLocRow.CNTY_CODE;
                    cciRecipientClearLoc.PostalCode = cciRecipientClearLocRow.IsPOST_CODENull() ? string.Empty : cciRecipientClearLocRow.POST_CODE;
                    cciRecipientClearLoc.Phone = cciRecipientClearLocRow.IsF_PHONENull() ? string.Empty : cciRecipientClearLocRow.F_PHONE;
                    cciRecipientClearLoc.IRS_EIN = cciRecipientClearLocRow.IsIRS_EIN_NBRNull() ? string.Empty : cciRecipientClearLocRow.IRS_EIN_NBR;
                }
            }
        }

        /// <summary>
        /// Copies the first broker row with the same null-to-empty rule; with no row the broker
        /// prints blank.
        /// </summary>
        private void FillDataForCCIBroker(Guid masterAWBId, ref BrokerForIPD cciBroker)
        {
            using (IPDReportsDataSet.CCIBrokerDataTable cciBrokerDataTable = controller.IPDReportAdapter.CCIGetBrokerByIPDMasterAWBID(masterAWBId))
            {
                if (cciBrokerDataTable == null || 0 >= cciBrokerDataTable.Count)
                {
                    return;
                }

                IPDReportsDataSet.CCIBrokerRow cciBrokerRow = cciBrokerDataTable.Rows[0] as IPDReportsDataSet.CCIBrokerRow;
                cciBroker.ContactName = cciBrokerRow.IsCONT_NAMENull() ? string.Empty : cciBrokerRow.CONT_NAME;
                cciBroker.CompanyName = cciBrokerRow.IsCOMP_NAMENull() ? string.Empty : cciBrokerRow.COMP_NAME;
                cciBroker.AddressOne = cciBrokerRow.IsADR1Null() ? string.Empty : cciBrokerRow.ADR1;
                cciBroker.AddressTwo = cciBrokerRow.IsADR2Null() ? string.Empty : cciBrokerRow.ADR2;
                cciBroker.City = cciBrokerRow.IsCITYNull() ? string.Empty : cciBrokerRow.CITY;
                cciBroker.StateProvince = cciBrokerRow.IsST_CODENull() ? string.Empty : cciBrokerRow.ST_CODE;
                cciBroker.Country = cciBrokerRow.IsCNTY_CODENull() ? string.Empty : cciBrokerRow.CNTY_CODE;
                cciBroker.PostalCode = cciBrokerRow.IsPOST_CODENull() ? string.Empty : cciBrokerRow.POST_CODE;
                cciBroker.Phone = cciBrokerRow.IsF_PHONENull() ? string.Empty : cciBrokerRow.F_PHONE;
                cciBroker.IRS_EIN = cciBrokerRow.IsIRS_EIN_NBRNull() ? string.Empty : cciBrokerRow.IRS_EIN_NBR;
            }
        }

        /// <summary>
        /// Same recipient query as the consignee fill, but it fills the importer and adds
        /// AddressThree.
        /// </summary>
        private void FillDataForCCIImporter(Guid masterAWBId, ref ImporterForIPD cciImporter)
        {
            using (IPDReportsDataSet.CCIRecipientDataTable cciRecipientDataTable = controller.IPDReportAdapter.CCIGetRecipientByIPDMasterAWBID(masterAWBId))
            {
                if (cciRecipientDataTable == null || 0 >= cciRecipientDataTable.Count)
                {
                    return;
                }

                IPDReportsDataSet.CCIRecipientRow cciRecipientRow = cciRecipientDataTable.Rows[0] as IPDReportsDataSet.CCIRecipientRow;
                cciImporter.ContactName = cciRecipientRow.IsCONT_NAMENull() ? string.Empty : cciRecipientRow.CONT_NAME;
                cciImporter.CompanyName = cciRecipientRow.IsCOMP_NAMENull() ? string.Empty : cciRecipientRow.COMP_NAME;
                cciImporter.AddressOne = cciRecipientRow.IsADR1Null() ? string.Empty : cciRecipientRow.ADR1;
                cciImporter.AddressTwo = cciRecipientRow.IsADR2Null() ? string.Empty : cciRecipientRow.ADR2;
                cciImporter.AddressThree = cciRecipientRow.IsADR3Null() ? string.Empty : cciRecipientRow.ADR3;
                cciImporter.City = cciRecipientRow.IsCITYNull() ? string.Empty : cciRecipientRow.CITY;
                cciImporter.StateProvince = cciRecipientRow.IsST_CODENull() ? string.Empty : cciRecipientRow.ST_CODE;
                cciImporter.Country = cciRecipientRow.IsCNTY_CODENull() ? string.Empty : cciRecipientRow.CNTY_CODE;
                cciImporter.PostalCode = cciRecipientRow.IsPOST_CODENull() ? string.Empty : cciRecipientRow.POST_CODE;
                cciImporter.Phone = cciRecipientRow.IsF_PHONENull() ? string.Empty : cciRecipientRow.F_PHONE;
                cciImporter.IRS_EIN = cciRecipientRow.IsIRS_EIN_NBRNull() ? string.Empty : cciRecipientRow.IRS_EIN_NBR;
            }
        }

        /// <summary>
        /// Turns the package commodity rows into merged report lines and a running commodity total.
        /// When the same goods appear in more than one package row, they are summed into one line.
        /// </summary>
        private void FillGeneralDataForCCI_ByAE(Guid masterAWBId, string masterTrackingNumber, ref List<CommodityInIPD> cciCommodityList, ref GeneralDataSourceForCCI cciGeneralData)
        {
            cciGeneralData.BarCodeNumber = masterTrackingNumber;
            cciGeneralData.InternationalAirWayBillNumber = masterTrackingNumber;
            // Stays empty if there are no package commodities, because of the early return below.
            // FillCIDataForCCI then copies this empty text into TOTAL_INVOICE_VALUE when there is
            // no invoice row.
            cciGeneralData.TotalCommodityValue = string.Empty;

            decimal totalCommodityValue = 0;
            using (ShippingDataSet.PackageCommodityDataTable PackCommodityDataTable = controller.IPDShippingAdapter.PackComListByMAWBID(masterAWBId))
            {
                if (PackCommodityDataTable == null || 0 >= PackCommodityDataTable.Count)
                {
                    return;
                }
                foreach (ShippingDataSet.PackageCommodityRow packageCommodityRow in PackCommodityDataTable)
                {
                    CommodityInIPD commodity = ConvertToCommodityInIPD(packageCommodityRow);
                    if (commodity != null)
                    {
                        // Looks for an earlier line to merge into. It needs the same country of
                        // origin, part number, unit of measure, unit value text and HS code; when
                        // the new row has no HS code, the description must match too. None of
                        // these fields is null, because ConvertToCommodityInIPD substitutes empty
                        // strings or "0".
                        CommodityInIPD currentCommodity = cciCommodityList.Find(delegate (CommodityInIPD comm)
                        {
                            return comm.CountryOfOrigin.Equals(commodity.CountryOfOrigin)
                                && (!string.IsNullOrEmpty(commodity.HarmonizeCode) ? comm.HarmonizeCode.Equals(commodity.HarmonizeCode) : comm.HarmonizeCode.Equals(commodity.HarmonizeCode) && comm.DescriptionOfGood.Equals(commodity.DescriptionOfGood))
                                && comm.PartNumber.Equals(commodity.PartNumber)
                                && comm.UnitOfMeasure.Equals(commodity.UnitOfMeasure)
                                && comm.UnitValue.Equals(commodity.UnitValue);
                        });
                        //Same commodity are in the pkg, sum comms
                        if (currentCommodity != null)
                        {
                            // Quantities and totals are summed through ParseStringToDecimal, so
                            // text that does not parse counts as 0. The merged TotalValue is set
                            // again after the loop when quantity and unit value are both positive.
                            currentCommodity.Quantity = (ParseStringToDecimal(currentCommodity.Quantity) + ParseStringToDecimal(commodity.Quantity)).ToString();
                            currentCommodity.TotalValue = (ParseStringToDecimal(currentCommodity.TotalValue) + ParseStringToDecimal(commodity.TotalValue)).ToString();
                        }
                        else
                        {
                            cciCommodityList.Add(commodity);
                        }

                        // The running total is built from each package row, not from the merged
                        // line. It adds quantity times unit value when both are positive, and the
                        // row's own TotalValue otherwise.
                        decimal commQuantity = ParseStringToDecimal(commodity.Quantity);
                        decimal commUnitValue = ParseStringToDecimal(commodity.UnitValue);

                        if (commQuantity > decimal.Zero && commUnitValue > decimal.Zero)
                        {
                            totalCommodityValue += commQuantity * commUnitValue;
                            // The running sum itself is rounded after each addition, e.g. a row of
                            // 3 at 0.335 adds 1.005 and a total of 0 becomes 1.01.
                            totalCommodityValue = Math.Round(totalCommodityValue, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            totalCommodityValue += ParseStringToDecimal(commodity.TotalValue);
                        }
                    }
                }
            }

            // Recomputes each merged line total as quantity times unit value, without rounding. A
            // line whose quantity or unit value is zero or unparsable keeps its summed TotalValue.
            // GetReport rounds these totals to two places.
            foreach (CommodityInIPD currentCommodity in cciCommodityList)
            {
                decimal qty = ParseStringToDecimal(currentCommodity.Quantity);
                decimal unitValue = ParseStringToDecimal(currentCommodity.UnitValue);
                if (qty > decimal.Zero && unitValue > decimal.Zero)
                {
                    currentCommodity.TotalValue = (qty * unitValue).ToString();
                }
            }

            // Written with the current culture; GetReport later swaps any comma for a point.
            cciGeneralData.TotalCommodityValue = totalCommodityValue.ToString();
        }

        private void FillCIDataForCCI(Guid masterAWBId, ref GeneralDataSourceForCCI cciGeneralData)
        {
            // Fills the invoice charges, comments, invoice number, total invoice value and terms
            // of sale from the first commercial-invoice row. It relies on TotalCommodityValue
            // being set already.
            using (IPDReportsDataSet.CCICIDataTable cciCIData = controller.IPDReportAdapter.CCIGetCIByIPDMasterAWBID(masterAWBId))
            {
                decimal cci_Total_Invoice_Value = 0;
                if (cciCIData == null || 0 >= cciCIData.Count)
                {
                    // With no invoice row the charges print as 0 and the invoice total equals the
                    // commodity total, which may be empty text.
                    cciGeneralData.COMMENTS = string.Empty;
                    cciGeneralData.FREIGHT = "0";
                    cciGeneralData.INSURANCE = "0";
                    cciGeneralData.OTHERS = "0";
                    cciGeneralData.TAX_AMOUNT = "0";
                    cciGeneralData.InvoiceNumber = string.Empty;
                    cciGeneralData.TOTAL_INVOICE_VALUE = cciGeneralData.TotalCommodityValue;
                    cciGeneralData.TermsOfSale = string.Empty;
                    return;
                }

                IPDReportsDataSet.CCICIRow cciCIRow = cciCIData[0];
                cciGeneralData.COMMENTS = cciCIRow.IsCI_INFONull() ? string.Empty : cciCIRow.CI_INFO;
                // Null charges become empty strings, which ParseStringToDecimal counts as 0 in the
                // sum below.
                cciGeneralData.FREIGHT = cciCIRow.IsFREIGHT_CHARNull() ? string.Empty : cciCIRow.FREIGHT_CHAR.ToString();
                cciGeneralData.INSURANCE = cciCIRow.IsINS_COSTNull() ? string.Empty : cciCIRow.INS_COST.ToString();
                cciGeneralData.OTHERS = cciCIRow.IsOTHER_COSTNull() ? string.Empty : cciCIRow.OTHER_COST.ToString();
                cciGeneralData.TAX_AMOUNT = cciCIRow.IsTAX_AMTNull() ? string.Empty : cciCIRow.TAX_AMT.ToString();
                cciGeneralData.InvoiceNumber = cciCIRow.IsINV_REFNull() ? string.Empty : cciCIRow.INV_REF;

                cci_Total_Invoice_Value = 0;
                // Example: commodities 100.50, freight 20, insurance 5, others empty and tax 2.25
                // give 127.75.
                cci_Total_Invoice_Value += ParseStringToDecimal(cciGeneralData.TotalCommodityValue);
                cci_Total_Invoice_Value += ParseStringToDecimal(cciGeneralData.FREIGHT);
                cci_Total_Invoice_Value += ParseStringToDecimal(cciGeneralData.INSURANCE);
                cci_Total_Invoice_Value += ParseStringToDecimal(cciGeneralData.OTHERS);
                cci_Total_Invoice_Value += ParseStringToDecimal(cciGeneralData.TAX_AMOUNT);

                cciGeneralData.TOTAL_INVOICE_VALUE = cci_Total_Invoice_Value.ToString();

                // Flag "9" takes the free text in CHAR_DESC as the terms of sale. Any other
                // non-null flag is looked up through Utils.GetTermOfSaleDescription, and a null
                // flag gives empty text.
                if (!cciCIRow.IsCHAR_FLAGNull() && cciCIRow.CHAR_FLAG == "9")
                {
                    cciGeneralData.TermsOfSale = cciCIRow.IsCHAR_DESCNull() ? string.Empty : cciCIRow.CHAR_DESC;
                }
                else
                {
                    cciGeneralData.TermsOfSale = cciCIRow.IsCHAR_FLAGNull() ? string.Empty : Utils.GetTermOfSaleDescription(this.controller.UtilityAdapter, cciCIRow.CHAR_FLAG);
                }
            }
        }

        /// <summary>
        /// Copies references, package count, weights, currency, billing accounts, ship date and
        /// service from the first master row. With no row these fields keep whatever values they
        /// had.
        /// </summary>
        private void FillMasterDataForCCI(Guid masterAWBId, ref GeneralDataSourceForCCI cciGeneralData)
        {
            using (IPDReportsDataSet.CCIIPDMasterDataTable cciIPDMaster = controller.IPDReportAdapter.CCIGetIPDMasterByIPDMasterAWBID(masterAWBId))
            {
                if (cciIPDMaster == null || 0 >= cciIPDMaster.Count)
                {
                    return;
                }

                IPDReportsDataSet.CCIIPDMasterRow cciIPDMasterRow = cciIPDMaster[0];
                cciGeneralData.CustomerReferences = cciIPDMasterRow.IsSHIP_REFNull() ? string.Empty : cciIPDMasterRow.SHIP_REF;
                cciGeneralData.TotalPackages = cciIPDMasterRow.IsTOT_PACKSNull() ? string.Empty : cciIPDMasterRow.TOT_PACKS;
                cciGeneralData.TotalWeight = cciIPDMasterRow.IsTOT_WEIGHTNull() ? string.Empty : cciIPDMasterRow.TOT_WEIGHT.ToString();
                // Shipment weight and total weight print the same master value.
                cciGeneralData.TotalShipmentWeight = cciGeneralData.TotalWeight;
                cciGeneralData.WeightType = cciIPDMasterRow.IsWEIGHT_TYPNull() ? string.Empty : GetWeightTypeString(cciIPDMasterRow.WEIGHT_TYP);
                cciGeneralData.Currency = cciIPDMasterRow.IsCURNull() ? string.Empty : cciIPDMasterRow.CUR;
                cciGeneralData.BillTransCharges = cciIPDMasterRow.IsTRANS_ACCTNull() ? string.Empty : cciIPDMasterRow.TRANS_ACCT;
                cciGeneralData.BillD_T_F = cciIPDMasterRow.IsDT_ACCTNull() ? string.Empty : cciIPDMasterRow.DT_ACCT;
                // With the invariant culture the separator is always "/", in day, month,
                // four-digit year order.
                cciGeneralData.ShipDate = cciIPDMasterRow.IsSHIP_DATENull() ? string.Empty : cciIPDMasterRow.SHIP_DATE.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                // This is the code GetReport maps to the IED, IDF or IPD mark.
                cciGeneralData.Service = cciIPDMasterRow.REAL_SERV_ID;
            }
        }

        private void FillShipDocDataForCCI(Guid masterAWBId, ref GeneralDataSourceForCCI cciGeneralData)
        {
            bool report_UseHeader = false;
            byte[] report_Logo = null;
            string report_header = null;
            // Decides the logo and header shown on the invoice, using the sender's own logo when
            // there is one and the document settings otherwise.
            using (ShippingDataSet IPDMasterRow = controller.IPDShippingAdapter.IPDMasterDetail(masterAWBId))
            {
                // Starts as true when the sender has no logo. Utils.GetLogoAndHeader takes it by
                // reference, together with the header flag, logo bytes and header text, and may
                // change any of them.
                bool IpdMasterLogoIsNull = !IPDMasterRow.IsSenderLogoAvailable;
                Utils.GetLogoAndHeader(this.controller.ExportDocAdapter, Properties.Settings.Default.EXDOC_COMMERCIALINVOICE_DOCNAME,
                                       ref IpdMasterLogoIsNull, ref report_UseHeader, ref report_Logo, ref report_header);
                // A sender logo wins and is converted to PNG, then Base64. Otherwise the logo
                // bytes from GetLogoAndHeader are used if the flag is true after that call. If
                // neither applies, both logo fields are empty.
                if (IPDMasterRow.IsSenderLogoAvailable)
                {
                    cciGeneralData.UseLogo = "T";
                    cciGeneralData.Logo = System.Convert.ToBase64String(Utils.ConvertByteToPngInMemory(IPDMasterRow.Sender[0].CI_LOGO));
                }
                else if (IpdMasterLogoIsNull)
                {
                    cciGeneralData.UseLogo = "T";
                    cciGeneralData.Logo = System.Convert.ToBase64String(report_Logo);
                }
                else
                {
                    cciGeneralData.UseLogo = cciGeneralData.Logo = string.Empty;
                }
                // The flag is written as "T" or empty text, the same form as UseLogo, and a null
                // header becomes empty text.
                cciGeneralData.UseHeader = report_UseHeader ? "T" : string.Empty;
                cciGeneralData.Header = string.IsNullOrEmpty(report_header) ? string.Empty : report_header;
            }
        }

        /// <summary>
        /// Use IOR data to fill Importer
        /// </summary>
        /// <param name="cciImporter"></param>
        /// <param name="cciRecipient"></param>
        private static void UseIORDataForImporter(ref ImporterForIPD cciImporter, ConsigneeRecipient cciRecipient)
        {
            // Copies the ten fields that the two types share; the importer's AddressThree keeps
            // its previous value.
            cciImporter.ContactName = cciRecipient.ContactName;
            cciImporter.CompanyName = cciRecipient.CompanyName;
            cciImporter.AddressOne = cciRecipient.AddressOne;
            cciImporter.AddressTwo = cciRecipient.AddressTwo;
            cciImporter.City = cciRecipient.City;
            cciImporter.StateProvince = cciRecipient.StateProvince;
            cciImporter.Country = cciRecipient.Country;
            cciImporter.PostalCode = cciRecipient.PostalCode;
            cciImporter.Phone = cciRecipient.Phone;
            cciImporter.IRS_EIN = cciRecipient.IRS_EIN;
        }

        /// <summary>
        /// Convert DataRow to Commodity in IPD object
        /// </summary>
        /// <param name="packageCommodityRow">
        /// DataRow of table PackageCommodity
        /// source: return value of method IPDShippingAdapter.PackComListByMAWBID
        /// </param>
        /// <returns>
        /// return new object of IPDCCIDataSource.CommodityInIPD
        /// </returns>
        private static CommodityInIPD ConvertToCommodityInIPD(ShippingDataSet.PackageCommodityRow packageCommodityRow)
        {
            // Null columns become empty strings, except UnitValue, which becomes "0" so that price
            // matching and parsing see zero. Quantity is always taken from UNIT_QTY. License dates
            // use day/month/year with the current culture's date separator, because no culture is
            // passed.
            return new CommodityInIPD
            {
                CommodityCode = packageCommodityRow.IsCOMMODITYCODE_ORIGINALNull() ? string.Empty : packageCommodityRow.COMMODITYCODE_ORIGINAL,
                MarksAndNumber = packageCommodityRow.IsMARK_NBRNull() ? string.Empty : packageCommodityRow.MARK_NBR,
                PartNumber = packageCommodityRow.IsCAT_NBRNull() ? string.Empty : packageCommodityRow.CAT_NBR,
                DescriptionOfGood = packageCommodityRow.IsDESCRIPNull() ? string.Empty : packageCommodityRow.DESCRIP,
                HarmonizeCode = packageCommodityRow.IsHS_CODENull() ? string.Empty : packageCommodityRow.HS_CODE,
                CountryOfOrigin = packageCommodityRow.IsCNTY_MANNull() ? string.Empty : packageCommodityRow.CNTY_MAN,
                Quantity = packageCommodityRow.UNIT_QTY.ToString(),
                UnitValue = packageCommodityRow.IsUNIT_VALUENull() ? "0" : packageCommodityRow.UNIT_VALUE.ToString(),
                UnitOfMeasure = packageCommodityRow.IsUNIT_MEASNull() ? string.Empty : packageCommodityRow.UNIT_MEAS,
                TotalValue = packageCommodityRow.IsTOT_VALNull() ? string.Empty : packageCommodityRow.TOT_VAL.ToString(),
                ImportLicenseNumber = packageCommodityRow.IsIMPLIC_NBRNull() ? string.Empty : packageCommodityRow.IMPLIC_NBR,
                ImportLicenseDate = packageCommodityRow.IsIMPLIC_DATNull() ? string.Empty : packageCommodityRow.IMPLIC_DAT.ToString("dd/MM/yyyy"),
                ExportLicenseNumber = packageCommodityRow.IsEXPLIC_NBRNull() ? string.Empty : packageCommodityRow.EXPLIC_NBR,
                ExportLicenseDate = packageCommodityRow.IsEXPLIC_DATNull() ? string.Empty : packageCommodityRow.EXPLIC_DAT.ToString("dd/MM/yyyy"),
            };
        }

        /// <summary>
        /// Parses with the current culture and the default number style. Null, empty or unparsable
        /// text gives 0, e.g. "abc" gives 0.
        /// </summary>
        private static decimal ParseStringToDecimal(string value)
        {
            decimal res = decimal.Zero;
            if (decimal.TryParse(value, out res))
            {
                return res;
            }
            else
            {
                return decimal.Zero;
            }
        }

        private static string GetWeightTypeString(string weightType)
        {
            // Maps weight code "L" to LBS and "K" to KGS. Any other code, including lower case,
            // gives empty text.
            if (weightType == "L")
            {
                return "LBS";
            }
            else if (weightType == "K")
            {
                return "KGS";
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
