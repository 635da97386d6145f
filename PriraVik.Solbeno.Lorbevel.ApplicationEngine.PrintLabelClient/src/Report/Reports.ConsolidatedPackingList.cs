/*
 * Builds the consolidated packing list as an RDLC local report that prints one header record and a
 * table of commodity rows for a master air waybill number. GetConsolidatedPackingList drives the
 * work: it loads the master detail, has assignCommodityTableValue turn the commodity rows into
 * table lines and totals, and then, when recipient and sender rows exist, has
 * LoadConsolidatedPackingListData build the header from the first row of each table. Both results
 * are wrapped in BindingSources and attached to the report under the data set names the embedded
 * report definition expects. The helpers below return RDLC SWITCH expressions that turn codes into
 * text, and one of them copies a report's print settings into the class's header and date format
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using ExcelDataReader;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.LinqHelper;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Report;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Class returns the local report associated with the report name to the Invoker.
    /// </summary>
    internal partial class Reports
    {
        #region Report Functions

        /// <summary>
        /// Returns a LocalReport ready to render, or null if any step throws; parameters always
        /// comes back null. subReportHandler comes back with the handler that was attached to
        /// SubreportProcessing.
        /// </summary>
        internal Microsoft.Reporting.WinForms.LocalReport GetConsolidatedPackingList(string ipdMasterAWBNumber, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler)
        {
            // Out parameters must be assigned on every path, including the catch block, so they
            // are cleared before any work starts.
            parameters = null;
            subReportHandler = null;
            try
            {
                var bindingSourceShipment = new BindingSource();
                var bindingSourceOrder = new BindingSource();

                using (var ipdMasterDetal = controller.ExportDocAdapter.IpdMasterDetailByMasterNbr(ipdMasterAWBNumber))
                {
                    // With no master row, neither binding source gets data, but the report is
                    // still built and bound to empty sources.
                    if (ipdMasterDetal != null && ipdMasterDetal.Rows.Count != 0)
                    {
                        // The commodity table depends only on the master row's MAWB_ID, so it is
                        // filled even when the recipient or sender lookups below find nothing; the
                        // totals it returns feed the header.
                        bindingSourceShipment.DataSource = assignCommodityTableValue(ipdMasterDetal[0].MAWB_ID, out string totalQuantityStr, out string totalWeightsStr);

                        if (!ipdMasterDetal[0].IsIOR_IDNull())
                        {
                            using (var ipdRecipientDataTable = controller.IPDRecipientAdapter.RecipientDetail(ipdMasterDetal[0].IOR_ID))
                            {
                                if (!ipdMasterDetal[0].IsSENDER_IDNull())
                                {
                                    using (var senderDataTable = controller.SenderAdapter.SenderDetail(ipdMasterDetal[0].SENDER_ID))
                                    {

                                        // The header is filled only when IOR_ID and SENDER_ID are
                                        // both set and both lookups return at least one row;
                                        // otherwise the report prints its table with an empty
                                        // header source.
                                        if (ipdRecipientDataTable != null && ipdRecipientDataTable.Rows.Count != 0 && senderDataTable != null && senderDataTable.Rows.Count != 0)
                                        {
                                            bindingSourceOrder.DataSource = LoadConsolidatedPackingListData(ipdMasterDetal, ipdRecipientDataTable, senderDataTable, totalQuantityStr, totalWeightsStr);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                LocalReport localReport = new LocalReport();

                //Registering Event Handler for Sub Report Control
                subReportHandler = new SubreportProcessingEventHandler(subReportProcessingEventHandler);
                // The handler must be attached before the report is rendered so that subreports
                // can ask for their data when they are processed.
                localReport.SubreportProcessing += subReportHandler;

                localReport.DataSources.Clear();
                // This Name and the one below must match the data set names in the .rdlc
                // definition; a mismatch leaves that part of the report without data.
                var reportDataSourceOrder = new ReportDataSource()
                {
                    Name = "PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_Report_IPDConsolidatedPackingList",
                    Value = bindingSourceOrder
                };
                localReport.DataSources.Add(reportDataSourceOrder);

                var reportDataSourceOrderItems = new ReportDataSource()
                {
                    Name = "PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_Report_IPDConsolidatedPackingListTable",
                    Value = bindingSourceShipment
                };
                localReport.DataSources.Add(reportDataSourceOrderItems);

                // The definition is loaded as an embedded resource of this assembly, so this
                // string must match the resource's namespace path and file name exactly.
                localReport.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.IPDConsolidatedPackingList.rdlc";
                return localReport;
            }
            catch (Exception ex)
            {
                // HandleException takes the exception by ref; the caller then receives null and
                // must check for it.
                ControllerBase.HandleException(ref ex);
                return null;
            }
        }

        /// <summary>
        /// Only consecutive rows are compared: the group fields (CRN number, weight, unit,
        /// dimensions) are blanked whenever MASTER_NBR equals the previous row's value. The CRN
        /// number and weight therefore print once per master number, provided the rows arrive
        /// grouped. An empty table gives an empty list and two empty totals.
        /// </summary>
        private List<IPDConsolidatedPackingListTable> assignCommodityTableValue(Guid mawb_id, out string totalQuantityStr, out string totalWeightsStr)
        {
            using (var dtCommodity = controller.ExportDocAdapter.CrnCommodityDetailByShipmentId(mawb_id))
            {
                decimal totalQuantity = default(decimal);
                decimal totalWeights = default(decimal);
                var weightType = string.Empty;

                var consDetailList = new List<IPDConsolidatedPackingListTable>();
                var masterNumber = string.Empty;
                var strWeights = string.Empty;

                foreach (var drCommodity in dtCommodity)
                {
                    var consDetail = new IPDConsolidatedPackingListTable();

                    // masterNumber starts empty, so the first row always shows its number unless
                    // its MASTER_NBR is itself an empty string.
                    consDetail.dgvCrnNbr = masterNumber.Equals(drCommodity.MASTER_NBR) ? string.Empty : drCommodity.MASTER_NBR;
                    consDetail.dgvHarmonizedCode = drCommodity.IsHS_CODENull() ? string.Empty : drCommodity.HS_CODE;
                    consDetail.dgvPieceNo = drCommodity.SEQ_NBR.ToString();
                    // Descriptions longer than 148 characters are cut to their first 148
                    // characters.
                    consDetail.dgvCommodity = drCommodity.IsDESCRIPNull() ? string.Empty : (drCommodity.DESCRIP.Length > 148 ? drCommodity.DESCRIP.Substring(0, 148) : drCommodity.DESCRIP);
                    consDetail.dgvQuantity = drCommodity.IsUNIT_QTYNull() ? string.Empty : drCommodity.UNIT_QTY.ToString();
                    consDetail.dgvSerialNo = drCommodity.IsSERIAL_NBRNull() ? string.Empty : drCommodity.SERIAL_NBR;
                    consDetail.dgvWeights = masterNumber.Equals(drCommodity.MASTER_NBR) || drCommodity.IsTOT_WEIGHTNull() ? string.Empty : drCommodity.TOT_WEIGHT.ToString();
                    if (drCommodity.IsWEIGHT_TYPNull())
                    {
                        strWeights = string.Empty;
                    }
                    else
                    {
                        // Any weight type other than "L" prints as KG.
                        strWeights = drCommodity.WEIGHT_TYP == "L" ? "LB" : "KG";
                    }
                    consDetail.dgvUnit = masterNumber.Equals(drCommodity.MASTER_NBR) ? string.Empty : strWeights;
                    // Dimensions print only when length, width and height are all present, for
                    // example "10 x 8 x 4 IN" followed by UNIT_MEAS.
                    consDetail.dgvDimensions = masterNumber.Equals(drCommodity.MASTER_NBR) || drCommodity.IsLENGTHNull() || drCommodity.IsWIDTHNull() || drCommodity.IsHEIGHTNull() ? string.Empty : $"{drCommodity.LENGTH} x {drCommodity.WIDTH} x {drCommodity.HEIGHT} {drCommodity.UNIT_MEAS}";

                    consDetailList.Add(consDetail);

                    // Quantity counts every row. Weight counts only the first row of each master
                    // number group, matching what the table shows.
                    totalQuantity += drCommodity.IsUNIT_QTYNull() ? decimal.Zero : drCommodity.UNIT_QTY;
                    totalWeights += masterNumber.Equals(drCommodity.MASTER_NBR) || drCommodity.IsTOT_WEIGHTNull() ? decimal.Zero : drCommodity.TOT_WEIGHT;
                    // The first non-null WEIGHT_TYP wins, and it is kept as the raw code rather
                    // than the LB/KG text used on each row.
                    if (string.IsNullOrEmpty(weightType) && !drCommodity.IsWEIGHT_TYPNull())
                    {
                        weightType = drCommodity.WEIGHT_TYP;
                    }                    
                    masterNumber = drCommodity.MASTER_NBR;
                }
                // Example: rows A (qty 2, weight 10), A (qty 3, weight 10) and B (qty 1, weight 5)
                // give quantity 6, shown as "6", and weight 15, shown as "15.00" plus the weight
                // code. "0.#" keeps one decimal place, so 2.55 prints as "2.6", and a zero total
                // prints as empty.
                totalQuantityStr = totalQuantity.Equals(decimal.Zero) ? string.Empty : totalQuantity.ToString("0.#");
                totalWeightsStr = totalWeights.Equals(decimal.Zero) ? string.Empty : string.Format("{0} {1}", totalWeights.ToString("0.00"), weightType);

                return consDetailList;
            }
        }

        /// <summary>
        /// Only row 0 of each table is read; the caller has already checked that every table has at
        /// least one row.
        /// </summary>
        private IPDConsolidatedPackingList LoadConsolidatedPackingListData(ExportDocDataSet.IpdMasterDetailDataTable ipdMasterDetailDataTable, ShippingDataSet.IPDRecipientDataTable ipdRecipientDataTable, ShippingDataSet.SenderDataTable senderDataTable, string totalQuantityStr, string totalWeightsStr)
        {
            var consolidatedPackingList = new IPDConsolidatedPackingList();
            // Appends " - " and the MAWB number to whatever the label holds on a new instance, and
            // leaves it untouched when the number is empty.
            consolidatedPackingList.lblConsolidatedPackingList += string.IsNullOrEmpty(ipdMasterDetailDataTable[0].MAWB_NBR) ? string.Empty : $" - {ipdMasterDetailDataTable[0].MAWB_NBR}";
            // Port, country and export country all take the sender's country description, looked
            // up in the country list by code.
            consolidatedPackingList.cboPort = consolidatedPackingList.cboCountry = consolidatedPackingList.cboExpCountry =
                string.IsNullOrEmpty(senderDataTable[0].CNTY_CODE) ? string.Empty : controller.UtilityAdapter.CountryList.FindDescriptionForCode(senderDataTable[0].CNTY_CODE);
            // Discharge port, final destination and consignee country all take the recipient's
            // country description.
            consolidatedPackingList.cboPortDischarge = consolidatedPackingList.cboFinal = consolidatedPackingList.cboConsCountry =
                        ipdRecipientDataTable[0].IsCNTY_CODENull() ? string.Empty : controller.UtilityAdapter.CountryList.FindDescriptionForCode(ipdRecipientDataTable[0].CNTY_CODE);
            consolidatedPackingList.txtConsigneeid = ipdRecipientDataTable[0].IsCONT_NAMENull() ? string.Empty : ipdRecipientDataTable[0].CONT_NAME;
            consolidatedPackingList.txtConsAdd1 = ipdRecipientDataTable[0].IsADR1Null() ? string.Empty : ipdRecipientDataTable[0].ADR1;
            consolidatedPackingList.txtConsAdd2 = ipdRecipientDataTable[0].IsADR2Null() ? string.Empty : ipdRecipientDataTable[0].ADR2;
            consolidatedPackingList.txtConscity = ipdRecipientDataTable[0].IsCITYNull() ? string.Empty : ipdRecipientDataTable[0].CITY;
            consolidatedPackingList.txtConsPin = ipdRecipientDataTable[0].IsPOST_CODENull() ? string.Empty : ipdRecipientDataTable[0].POST_CODE;
            // The sender's contact name fills both the exporter id and the name.
            consolidatedPackingList.txtExporterId = consolidatedPackingList.txtName = senderDataTable[0].IsCONT_NAMENull() ? string.Empty : senderDataTable[0].CONT_NAME;
            consolidatedPackingList.txtExporterAdd1 = senderDataTable[0].IsADR1Null() ? string.Empty : senderDataTable[0].ADR1;
            consolidatedPackingList.txtExporterAdd2 = senderDataTable[0].IsADR2Null() ? string.Empty : senderDataTable[0].ADR2;
            consolidatedPackingList.txtExpcity = senderDataTable[0].IsCITYNull() ? string.Empty : senderDataTable[0].CITY;
            consolidatedPackingList.txtExpPin = senderDataTable[0].IsPOST_CODENull() ? string.Empty : senderDataTable[0].POST_CODE;
            // SIGN is read without a null check, unlike the fields above.
            consolidatedPackingList.txtSignature = senderDataTable[0].SIGN;
            // The print date is the current local date in day-month-year form with dashes.
            consolidatedPackingList.txtDate = DateTime.Now.ToString("dd-MM-yyyy");
            consolidatedPackingList.dgvTotalQuantity = totalQuantityStr;
            consolidatedPackingList.dgvTotalWeights = totalWeightsStr;
            return consolidatedPackingList;
        }
        #endregion Report Functions

        #region Expression Builder Functions

        /// <summary>
        /// Builds an RDLC SWITCH that maps a return reason code to its description. Inbound codes
        /// match when field {0} is TRUE, and outbound codes match when it is FALSE.
        /// </summary>
        private string generateReturnReasonTypeNames()
        {
            var switchExpression = new StringBuilder("=SWITCH ( ");

            foreach (var item in controller.UtilityAdapter.ReturnReasonTypeListInBound)
            {
                // This uses Append, not AppendFormat, so {0} and {1} stay in the returned string
                // as literal placeholders. Example: inbound code "D" with description "Damaged"
                // adds: Fields!{0}.Value = TRUE And Fields!{1}.Value = "D", "Damaged",
                switchExpression.Append("Fields!{0}.Value = TRUE And Fields!{1}.Value = \"" + item.CodeID + "\", \"" +
                                        (item.IsDescriptionNull() ? string.Empty : item.Description) + "\", ");
            }

            foreach (var item in controller.UtilityAdapter.ReturnReasonTypeListOutBound)
            {
                switchExpression.Append("Fields!{0}.Value = FALSE And Fields!{1}.Value = \"" + item.CodeID + "\", \"" +
                                        (item.IsDescriptionNull() ? string.Empty : item.Description) + "\", ");
            }

            // The final pair, 1 and "", is the SWITCH catch-all: values that match no code print
            // as an empty string.
            switchExpression.Append(" 1, \"\" )");

            return switchExpression.ToString();
        }

        /// <summary>
        /// Each key/value pair becomes one SWITCH case on the named field. For example {"A":"Air"}
        /// with field MODE gives =SWITCH ( Fields!MODE.Value ="A", "Air",  1, "" ). An empty
        /// dictionary leaves only the catch-all, which always yields "".
        /// </summary>
        private static string expressionBuilder(Dictionary<string, string> dictionary, string field)
        {
            var switchExpression = new StringBuilder("=SWITCH ( ");

            foreach (var item in dictionary)
            {
                string result = item.Value;

                switchExpression.AppendFormat("Fields!{0}.Value =\"{1}\", \"{2}\", ", field, item.Key, result);
            }

            switchExpression.Append(" 1, \"\" )");

            return switchExpression.ToString();
        }

        #endregion Expression Builder Functions

        #region Print Setting Functions

        /// <summary>
        /// Copies the header display options of the first settings row into this class's fields and
        /// resolves the date format the report will use.
        /// </summary>
        private void saveColumnHeaderReportTitleOptions(string reportName)
        {
            using (var dtPrintSetting = settings.GetReportPrintSettings(reportName))
            {
                showColumnHeaderOptions = dtPrintSetting[0].REPORTCOLUMNHEADERDISPLAYOPTION;
                showReportHeaderOptions = dtPrintSetting[0].REPORTHEADERDISPLAYOPTION;
                // A stored date format of 0 means "use the user's format", falling back to entry 1
                // of Constants.ReportDateFormat when the user has none.
                if (dtPrintSetting[0].REPORTDATEFORMAT == 0)
                {
                    var finalDateFormat = GetDateFormatAtUserLevel();

                    showReportDateFormat = string.IsNullOrEmpty(finalDateFormat)
                        ? Constants.ReportDateFormat[1]
                        : finalDateFormat;
                }
                else
                {
                    // Any other stored value is used directly as an index into
                    // Constants.ReportDateFormat.
                    showReportDateFormat = Constants.ReportDateFormat[dtPrintSetting[0].REPORTDATEFORMAT];
                }
            }
        }
        #endregion
    }
}
