/*
 * Builds the advanced reports for the Reports class, choosing a builder from the report row's
 * BASE_TAB code. The commodity and shipment builders share a sequence: they set the shared header,
 * footer, title, multi-line and landscape fields, fetch a data table through
 * controller.ReportAdapter, and pass its column names to getADReportFields. That call resets and
 * refills the shared field, width, grouping and total lists, so it must run before either output
 * step reads them. Output goes to a LocalReport through generated RDL when one is given, otherwise
 * to a fixed-length text stream. When gpr3Epic1 is set, shipment rows get one boolean column per
 * service option and are filtered on the client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Microsoft.Reporting.WinForms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// The Reports layer is used to create reports
    /// </summary>
    internal partial class Reports
    {
        /// <summary>
        /// Sends the report to its builder by an exact, case-sensitive match on BASE_TAB. A code
        /// not listed here produces nothing, and neither lr nor stream is touched. Some codes share
        /// a builder and differ only in the trailing bool: ADSHIPD and ADSHIPHD both reach
        /// setADShipDetailsReport, with false and true respectively.
        /// </summary>
        private void setAdvancedReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
        {
            switch (reportRow.BASE_TAB)
            {
                case "COMMOD":
                    setADCommodityReport(reportRow, lr, stream);
                    break;
                case "SDSHIPOV":
                    // The date-driven builders get the instance fields iMode, iNumDays, StartDate
                    // and EndDate. In the shipment builders, mode 1 uses the day count, mode 2
                    // uses the From/To range, and any other value applies no date limit.
                    setADShipmentReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream);
                    break;
                case "SDSHIPHOV":
                    setADShipHistoryReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, true);
                    break;
                case "SDSHIPRATE":
                    setADShipRateReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream);
                    break;
                case "SDPODR":
                    setADShipPODReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream);
                    break;
                case "SDCOURIE":
                    setADCourierReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream);
                    break;
                case "SDVISA":
                    setADVISAReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream);
                    break;
                case "ADSHIPD":
                    setADShipDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADIPDSHIPD":
                    setADIPDShipDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADPACKD":
                    setADPackageDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADIPDPACKD":
                    setADIPDPackageDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADSHIPCD":
                    setADShipCommDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADIPDSHIPCD":
                    setADIPDShipCommDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, false);
                    break;
                case "ADSHIPHD":
                    setADShipDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, true);
                    break;
                case "ADSHIPPD":
                    setADPackageDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, true);
                    break;
                case "ADSHIPCHD":
                    setADShipCommDetailsReport(reportRow, iMode, iNumDays, StartDate, EndDate, lr, stream, true);
                    break;
                case "ADBROKERS":
                    setADBrokersReport(reportRow, lr, stream);
                    break;
                case "ADSENDERS":
                    setADSendersReport(reportRow, lr, stream);
                    break;
                case "ADRECIPS":
                    setADRecipsReport(reportRow, lr, stream);
                    break;
                case "ADIMPORTERS":
                    setADImportersReport(reportRow, lr, stream);
                    break;
                case "ADTRANSFLD":
                    setADTransFldReport(reportRow, lr, stream);
                    break;
            }
        }

        /// <summary>
        /// Default Report File Location
        /// </summary>
        private string ReportDefaultFileLocation
        {
            // Lazily resolves the default report path and caches it in reportDefaultFileLocation.
            // Only an empty or null cache triggers Utils.SetReportPath, so an empty result is
            // looked up again on the next read.
            get
            {
                if (string.IsNullOrEmpty(reportDefaultFileLocation))
                {
                    reportDefaultFileLocation = Utils.SetReportPath(reportDefaultFileLocation);
                }
                return reportDefaultFileLocation;
            }
        }

        /// <summary>
        /// Turns the output type into the type string that settings.GetReportSaveFileLocation
        /// expects. TXT maps to "Fixed", matching the fixed-length writer below. Any enum value not
        /// listed passes an empty string.
        /// </summary>
        private string reportFileLocation(string reportName, PrintReport.Type reportType)
        {
            string reportTypeStr;
            switch (reportType)
            {
                case PrintReport.Type.EXCEL:
                    reportTypeStr = "Excel";
                    break;
                case PrintReport.Type.PDF:
                    reportTypeStr = "PDF";
                    break;
                case PrintReport.Type.PNG:
                    reportTypeStr = "PNG";
                    break;
                case PrintReport.Type.CSV:
                    reportTypeStr = "CSV";
                    break;
                case PrintReport.Type.TXT:
                    reportTypeStr = "Fixed";
                    break;
                case PrintReport.Type.OTH:
                    reportTypeStr = "Other"; // special program generates this report.
                    break;
                default:
                    reportTypeStr = string.Empty;
                    break;
            }
            return settings.GetReportSaveFileLocation(reportName, reportTypeStr);
        }
        /// <summary>
        /// Builds the column name a report field maps to. It starts with extraField and appends the
        /// text before the first separator found by tableFieldSplitArray. With extraField "CML_"
        /// and a field whose text before the separator is "X", the result is "CML_X". If the field
        /// has no separator, the result is extraField alone, for example "CML_" or an empty string.
        /// </summary>
        private string findMapName(string rptTableNField, string extraField)
        {
            StringBuilder tableField = new System.Text.StringBuilder(extraField);
            if (rptTableNField.Contains(tableFieldSeparator.ToString()))
            {
                tableField.Append(rptTableNField.Split(tableFieldSplitArray, 2, StringSplitOptions.None)[0]);
            }
            return tableField.ToString();

        }

        /// <summary>
        /// Overload with no prefix, so a mapped name is just the part before the separator.
        /// </summary>
        private bool getADReportFields(string repName, string userId, List<string> colName)
        {
            string extraFld = string.Empty;
            return getADReportFields(repName, userId, colName, extraFld);
        }

        /// <summary>
        /// Rebuilds every shared list the RDL and fixed-length generators read, from the report's
        /// detail rows for repName and userId. Only columns whose mapped name or DESCRIP_LABEL
        /// appears in colName are added. availableFields, availableFieldsHeaderText,
        /// availableColumnWidths and fieldLengths are appended together, so the same index refers
        /// to the same column in each.
        /// </summary>
        private bool getADReportFields(string repName, string userId, List<string> colName, string extraFld)
        {

            availableFields = new List<string>();
            availableFieldsHeaderText = new List<string>();
            groupFields = new List<string>();
            groupFieldsFF = new List<bool>();
            groupFieldsPercent = new List<string>();

            groupFieldsTotal = new List<string>();

            groupFieldsTotalPercent = new List<string>();
            groupFieldsPercentText = new List<string>();

            groupFieldsTotalText = new List<string>();

            groupFieldsTotalPercentText = new List<string>();

            subtotalFields = new List<string>();

            groupFieldsAtEnd = new List<string>();
            groupFieldsAtEndText = new List<string>();

            grandtotalFields = new List<string>();

            availableColumnWidths = new List<double>();

            fieldLengths = new List<int>();

            subtotalFieldsText = new List<string>();

            grandtotalFieldsText = new List<string>();

            // The detail table is disposed when the using block ends, so all reads of it stay
            // inside the block.
            using (ReportDataSet.ReportDetDataTable reportDetTable = controller.ReportAdapter.ReportDetListByRepNameAndSelect(repName, userId))
            {
                groupFieldAligns = new List<string>();
                if (reportDetTable.Rows.Count > 0)
                {
                    // Only the first detail row is checked. If it asks for a subtotal or grand
                    // total, a leading "Total" column goes first in every parallel list: empty
                    // header, width 0.5, length 1, LEFT alignment.
                    if (reportDetTable[0].SUBTOTAL || reportDetTable[0].GRDTOTAL)
                    {
                        groupFieldAligns.Add("LEFT");

                        availableFields.Add("Total");
                        availableFieldsHeaderText.Add(string.Empty);

                        availableColumnWidths.Add(0.5);
                        fieldLengths.Add(1);
                    }
                }

                // Alignments come from the field definitions of the first detail row's BASE_TAB. A
                // detail row adds one alignment for each definition with the same FLD_NAME: none
                // if there is no match, several if there are duplicates. This happens whether or
                // not the column is in colName.
                if (reportDetTable.Rows.Count > 0)
                using (ReportDataSet.RepFieldDataTable repFieldTable = controller.ReportAdapter.RepFieldListByBaseTab(reportDetTable[0].BASE_TAB))
                {
                    foreach (ReportDataSet.ReportDetRow reportDetRow in reportDetTable.Rows)
                    {
                        foreach (ReportDataSet.RepFieldRow repFieldRow in repFieldTable.Rows)
                        {
                            // string.Compare returning 0 means equal text, compared
                            // case-sensitively under the current culture.
                            if (string.Compare(reportDetRow.FLD_NAME, repFieldRow.FLD_NAME) == 0)
                            {
                                groupFieldAligns.Add(repFieldRow.ALIGN);
                            }
                        }

                    }
                }


                // Second pass over the same detail rows, in the same order, building the column,
                // width and grouping lists.
                foreach (ReportDataSet.ReportDetRow reportDetRow in reportDetTable.Rows)
                {

                    // The mapped name is tried first and DESCRIP_LABEL second, so a prefixed
                    // table/field match wins when both are present.
                    string tableField = findMapName(reportDetRow.FLD_NAME, extraFld);

                    string colHeader = string.Empty;
                    string fullField = string.Empty;
                    string fallBackName = reportDetRow.DESCRIP_LABEL;
                    double pointWidth = 0.0;
                    int charsInHeader;
                    double pointsInHeader = 0.0;

                    fullField = reportDetRow.FLD_HEAD;
                    int fieldIndex = 0;
                    // A detail row that matches no column is skipped entirely. It gets no width,
                    // length, group, subtotal or grand-total entry.
                    if (colName.Contains(tableField) || colName.Contains(fallBackName))
                    {
                        if (colName.Contains(tableField))
                        {
                            fieldIndex = colName.IndexOf(tableField);
                        }
                        else
                        {
                            fieldIndex = colName.IndexOf(fallBackName);
                        }
                        // colHeader is the data column's own name and serves as the field key. The
                        // visible heading is FLD_HEAD, kept in availableFieldsHeaderText.
                        colHeader = colName[fieldIndex];
                        availableFields.Add(colHeader);
                        availableFieldsHeaderText.Add(fullField);

                        //guess width - if field header is wider than width needed for actual data
                        //use the width of the field header for this column
                        pointsInHeader = Convert.ToDouble(1 + fullField.Length + 2) / 18.0;
                        // Width is the larger of (LENGTH + 1) / 18 and (heading length + 3) / 18.
                        // For LENGTH 10 and the heading "Ship Date" (9 chars): 11/18 ≈ 0.611 and
                        // 12/18 ≈ 0.667, so 0.667 is stored.
                        pointWidth = Convert.ToDouble(reportDetRow.LENGTH + 1) / 18.0;
                        // fieldLengths stores LENGTH itself, and the fixed-length writer uses it
                        // as the exact character width of the column.
                        charsInHeader = Convert.ToInt32(reportDetRow.LENGTH);
                        double maxPoints = pointWidth >= pointsInHeader ? pointWidth : pointsInHeader;
                        availableColumnWidths.Add(maxPoints);
                        fieldLengths.Add(charsInHeader);

                        if (!reportDetRow.IsFLD_ORDERNull())
                        {
                            // Only FLD_ORDER values 1 to 4 or -4 to -1 make a group level. Zero,
                            // null, or anything beyond ±4 leaves the column ungrouped. groupFields
                            // and groupFieldsFF are appended together, so PAGESKIP lines up with
                            // its group.
                            if (((reportDetRow.FLD_ORDER > 0) && (reportDetRow.FLD_ORDER <= 4)) ||
                                ((reportDetRow.FLD_ORDER < 0) && (reportDetRow.FLD_ORDER >= -4)))
                            {
                                groupFields.Add(colHeader);
                                groupFieldsFF.Add(reportDetRow.PAGESKIP);
                                // A group field with both IND_PERC and TOT_REC goes only into the
                                // total-percent list. With just one of the two flags, it goes into
                                // the percent list or the total list. Each text list is appended
                                // only when its text is non-null, so it can be shorter than its
                                // field list.
                                if (reportDetRow.IND_PERC && reportDetRow.TOT_REC)
                                {
                                    groupFieldsTotalPercent.Add(colHeader);
                                    if (!reportDetRow.IsTOT_TXTNull())
                                    {
                                        groupFieldsTotalPercentText.Add(reportDetRow.TOT_TXT);
                                    }
                                }
                                else if (reportDetRow.IND_PERC ||
                                    reportDetRow.TOT_REC)
                                {
                                    if (reportDetRow.IND_PERC)
                                    {
                                        groupFieldsPercent.Add(colHeader);
                                        if (!reportDetRow.IsTOT_TXTNull())
                                        {
                                            groupFieldsPercentText.Add(reportDetRow.TOT_TXT);
                                        }
                                    }
                                    else if (reportDetRow.TOT_REC)
                                    {
                                        groupFieldsTotal.Add(colHeader);
                                        if (!reportDetRow.IsTOT_TXTNull())
                                        {
                                            groupFieldsTotalText.Add(reportDetRow.TOT_TXT);
                                        }
                                    }
                                }
                                // The end-of-group flag is independent of the percent and total
                                // choice above, so a group field can be in both.
                                if (reportDetRow.IND_END)
                                {
                                    groupFieldsAtEnd.Add(colHeader);
                                    if (!reportDetRow.IsTOT_ENDNull())
                                    {
                                        groupFieldsAtEndText.Add(reportDetRow.TOT_END);
                                    }
                                }
                            }
                        }

                        // Subtotal and grand-total membership do not depend on grouping, so any
                        // included column can be summed.
                        if (reportDetRow.SUBTOTAL)
                        {
                            subtotalFields.Add(colHeader);
                            if (!reportDetRow.IsSUB_TXTNull())
                            {
                                subtotalFieldsText.Add(reportDetRow.SUB_TXT);
                            }
                        }

                        if (reportDetRow.GRDTOTAL)
                        {
                            grandtotalFields.Add(colHeader);
                            if (!reportDetRow.IsGRD_TXTNull())
                            {
                                grandtotalFieldsText.Add(reportDetRow.GRD_TXT);
                            }
                        }
                    }
                }
            }

            // The flag column goes at the end of every parallel list: empty header, width 0.1,
            // length 1, LEFT alignment. It is also written as a one-character column in
            // fixed-length output.
            if (availableFields.Contains("SHL_RETURN_REASON_TYPE") && !availableFields.Contains("SHL_RETURN_FLAG"))
            {
                groupFieldAligns.Add("LEFT");

                //add "RETURN Y/N" flag.  If user does not select to see this flag, when we combine RETURN_REASON_TYPE with
                //RETURN_REASON they will see a blank for most codes.
                availableFields.Add("SHL_RETURN_FLAG");
                availableFieldsHeaderText.Add(string.Empty);

                availableColumnWidths.Add(0.1);
                fieldLengths.Add(1);
            }


            // Always returns true. The callers here ignore the result.
            return true;
        }

        /// <summary>
        /// Produces the report definition from the shared lists and binds dataView to lr.
        /// getADReportFields must have filled those lists for the same data first.
        /// </summary>
        private void generateAdvReportAsLocalReport(LocalReport lr, DataView dataView)
        {
            // The empty using block disposes the previous m_rdl before it is replaced. A null
            // m_rdl is allowed by using.
            using (m_rdl)
            {

            }

            int rowCount = dataView.Count;

            // The ship-purpose expression is built once from the adapter's dictionary and reused
            // while the field is non-empty.
            if (string.IsNullOrEmpty(reportShipPurposeExpression))
            {
                reportShipPurposeExpression =
                    expressionBuilder(controller.ReportAdapter.SOLBENOShipPurposeDictionary, "SHL_PURPOSE_SHIP");
            }

            // rowCount is taken from the view, so rows the view hides are not counted.
            m_rdl = GenerateRdl(availableFields, availableFieldsHeaderText, availableColumnWidths,
                fieldLengths, groupFields, groupFieldsFF, groupFieldsPercent, groupFieldsPercentText,
                groupFieldsTotal, groupFieldsTotalText,
                groupFieldsTotalPercent, groupFieldsTotalPercentText, groupFieldsAtEnd, groupFieldsAtEndText,
                subtotalFields, grandtotalFields, groupFieldAligns, subtotalFieldsText, grandtotalFieldsText,
                multiLine, rowCount, header, footer, plLand, title, generateReturnReasonTypeNames());
            ((Microsoft.Reporting.WinForms.Report)lr).LoadReportDefinition(m_rdl);
            // A ReportDataSource is bound by name, so this name has to match the dataset name in
            // the generated definition.
            lr.DataSources.Add(new ReportDataSource("Advanced_Report_Data", dataView));

        }

        /// <summary>
        /// Writes one line per view row with every availableFields column concatenated and no
        /// separator. Each value is cut or right-padded with spaces to exactly fieldLengths[i]
        /// characters. For length 5, "ABCDEFG" becomes "ABCDE" and "AB" becomes "AB   ".
        /// </summary>
        private void generateAdvReportAsFixedLengthFileStream(Stream stream, DataView dataView)
        {
            StringBuilder sb = new StringBuilder();
            for (int rowIndex = 0; rowIndex < dataView.Count; rowIndex++)
            {
                //for each row generate the "Record"
                for (int i = 0; i < availableFields.Count; i++)
                {
                    int columnLength = fieldLengths[i];
                    // A DBNull value becomes an empty string through ToString, so null fields come
                    // out as all spaces.
                    string columnData = dataView[rowIndex][availableFields[i]].ToString();
                    //convert dates from 2005-01-22 00:00:00.000 to 20050122
                    if ((availableFields[i].Contains("SHIP_DATE")) || (availableFields[i].Contains("EXPLIC_DAT")) || (availableFields[i].Contains("IMPLIC_DAT")) || (availableFields[i].Contains("DEL_DATE")) || (availableFields[i].Contains("TRA_DATE")) || (availableFields[i].Contains("DELAY_DATE")))
                    {
                        DateTime parsedColumn;
                        // Columns whose names contain one of these date markers are rewritten as
                        // yyyyMMdd only when the text parses. Otherwise the original text is kept
                        // and then cut to length.
                        if (DateTime.TryParse(columnData, out parsedColumn))
                            columnData = parsedColumn.ToString("yyyyMMdd");
                    }
                    if (columnData.Length > columnLength)
                    {
                        columnData = columnData.Remove(columnLength);
                    }
                    sb.Append(columnData.PadRight(columnLength));
                }
                sb.Append(Environment.NewLine);
            }
            // Lengths are counted in characters, so a non-ASCII character can make a line longer
            // in bytes than the sum of fieldLengths. GetBytes adds no byte-order mark.
            byte[] data = System.Text.Encoding.GetEncoding("utf-8").GetBytes(sb.ToString());
            // The whole text is written at once. The stream is neither flushed nor closed here, so
            // the caller owns it.
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Commodity builder. Its column mapping uses the "CML_" prefix, so a detail field maps to
        /// "CML_" plus the text before its separator.
        /// </summary>
        private void setADCommodityReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
        {
            // These shared fields are cleared first so values from a previously built report do
            // not carry over.
            header = footer = title = string.Empty;
            multiLine = false;
            if (reportRow.USE_HEAD) header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            // rptheader and rptfooter get an entry on every call, empty when USE_HEAD or USE_FOOT
            // is off.
            rptheader.Add(header);
            if (reportRow.USE_FOOT) footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            rptfooter.Add(footer);
            title = reportRow.TITLE;
            multiLine = reportRow.MULTILINE;
            // Landscape only when PAGE_LAYOUT is exactly "L". Any other value, including "l",
            // gives portrait.
            plLand = (reportRow.PAGE_LAYOUT == "L" ? true : false);
            // get the report's data table.
            ReportDataSet.CommodityDataTable commodityTable =
                controller.ReportAdapter.GetCommodityDataTable(formFilterStr(reportRow.REPNAME, reportRow.USERID),
                formSortOrder(reportRow.REPNAME, reportRow.USERID));
            List<string> columns = new List<string>();
            foreach (DataColumn col in commodityTable.Columns)
            {
                columns.Add(col.ColumnName);
            }
            string extraFld = "CML_";
            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns, extraFld);
            // lr wins when both targets are given. When both are null, the data is still fetched
            // and the lists filled, but nothing is output.
            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, commodityTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, commodityTable.DefaultView);
            }
        }
        /// <summary>
        /// Shipment builder. It passes true as the first argument and false, false as the last two
        /// to GetADShipmentDataTable. The optional service-option filter runs before output.
        /// </summary>
        private void setADShipmentReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream)
        {
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;
            if (reportRow.USE_HEAD) header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            rptheader.Add(header);
            if (reportRow.USE_FOOT) footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;
            plLand = (reportRow.PAGE_LAYOUT == "L" ? true : false);
            // get the report's data table.
            ReportDataSet.ADShipmentDataTable ADShipmentTable;
            // Mode 1 sends the day count and no dates, mode 2 sends both dates as yyyy-MM-dd with
            // no day count, and any other mode sends all three empty.
            if (Mode == 1)
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(true, NumDays.ToString(), string.Empty, string.Empty,
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, false);
            }
            else if (Mode == 2)
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, false);
            }
            else
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(true, string.Empty, string.Empty, string.Empty,
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, false);
            }

            // Filtered rows are copied into this fresh typed table, which starts with the same
            // schema as the fetched one.
            ReportDataSet.ADShipmentDataTable ADShipmentTableStripped = new ReportDataSet.ADShipmentDataTable();
            if (gpr3Epic1)
            {
                // Get the service option criteria for which we shall do further filtering in client because it is not possible in SQL. (BR20120049)
                Dictionary<string, bool> serviceOptions;
                using (ReportDataSet.ReportDetDataTable svcOptDt = controller.ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    // A null criteria table counts as zero criteria, which leaves the dictionary
                    // empty and turns off filtering below.
                    int svcOptsCnt = svcOptDt?.Count ?? 0;
                    serviceOptions = new Dictionary<string, bool>(svcOptsCnt);
                    if (svcOptsCnt > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow row in svcOptDt)
                        {
                            // Dictionary.Add throws on a repeated key, so two criteria rows with
                            // the same label after the first four characters raise an exception.
                            // Labels shorter than four characters make Substring throw.
                            serviceOptions.Add(row.DESCRIP_LABEL.Substring(4) /*Remove the "ADV." prefix*/,
                                               row.INIT_VAL.Equals("Y"));
                        }
                    }
                }


                // Get the action codes for service options - BR20120047
                List<string> svcOptions;
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable serviceOptionMapping =
                    controller.ShipUtilsAdapter.ListNewServiceOptions())
                {
                    // Each SHIP_FLAG becomes the name of a service-option column, and its last two
                    // characters are the code used in the lookup.
                    svcOptions = new List<string>(serviceOptionMapping.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionMapping)
                    {
                        svcOptions.Add(row.SHIP_FLAG);
                    }
                }

                // Add extra columns for serice options - BR20120047
                foreach (string col in svcOptions)
                {
                    // The column is added to both tables so that ImportRow carries the computed
                    // flag. Adding a name that already exists in either table throws.
                    ADShipmentTable.Columns.Add(col, typeof(bool));
                    ADShipmentTableStripped.Columns.Add(col, typeof(bool));
                }

                string masterColumnName = ADShipmentTable.SHL_MASTER_NBRColumn.ColumnName;
                // skipShipment set to true means the row is kept. It stays true only if every
                // option that has a criterion matches that criterion; options with no criterion
                // never exclude a row.
                foreach (DataRow shipment in ADShipmentTable)
                {
                    bool skipShipment = true;

                    // For each service option see if this shipment applies
                    foreach (string option in svcOptions)
                    {
                        // This is one lookup per shipment per option, stopping early at the first
                        // mismatch. For 100 shipments and 3 options, that is up to 300 calls.
                        ShippingDataSet.ServiceOptionsShipDataTable sodt =
                            controller.ShippingAdapter.DetailSvcOptionByCodeAndMaster(option.Substring(option.Length - 2), shipment[masterColumnName].ToString());
                        // A non-empty result sets the flag to true. A null or empty result sets it
                        // to false.
                        shipment[option] = (sodt?.Count ?? 0) > 0;

                        // See if this shipment passed the service options test
                        bool passed;
                        if ((serviceOptions.Count > 0) && serviceOptions.TryGetValue(option, out passed))
                        {
                            // For example, with the criterion FLAG_XX = true, a shipment with no
                            // XX record gets false, which differs, so the row is excluded. Option
                            // columns after the break stay unset for that row.
                            if (((bool)shipment[option]) != passed)
                            {
                                skipShipment = false;
                                break;
                            }
                        }
                    }

                    // If this is a match, then import the data row (note that this has to be an exact copy as setting the
                    // value of a service option above causes the row to get saved too)
                    if (skipShipment)
                    {
                        ADShipmentTableStripped.ImportRow(shipment);
                    }
                }
            }
            else
            {
                // Without the feature, the stripped table is the fetched table itself: there is no
                // filtering and no extra columns.
                ADShipmentTableStripped = ADShipmentTable;
            }

            List<string> columns = new List<string>();
            // Column names come from the fetched table, which includes any added option columns,
            // so those can be picked as report fields.
            foreach (DataColumn col in ADShipmentTable.Columns)
            {
                columns.Add(col.ColumnName);
            }
            // No prefix here, so shipment fields map to the bare text before their separator.
            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns);
            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, ADShipmentTableStripped.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, ADShipmentTableStripped.DefaultView);
            }
        }
        /// <summary>
        /// Shipment-history builder. It differs from the shipment builder in passing false as the
        /// first argument and true as the last, and in dropping package rows before filtering.
        /// </summary>
        private void setADShipHistoryReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
        {
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;
            if (reportRow.USE_HEAD) header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            rptheader.Add(header);
            if (reportRow.USE_FOOT) footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;
            plLand = (reportRow.PAGE_LAYOUT == "L" ? true : false);
            // get the report's data table.
            ReportDataSet.ADShipmentDataTable ADShipmentTable;
            // The mode handling matches the shipment builder: 1 uses the day count, 2 uses the
            // date range, and anything else applies no date limit.
            if (Mode == 1)
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(false, NumDays.ToString(), string.Empty, string.Empty,
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);
            }
            else if (Mode == 2)
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(false, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);
            }
            else
            {
                ADShipmentTable =
                    controller.ReportAdapter.GetADShipmentDataTable(false, string.Empty, string.Empty, string.Empty,
                    formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);
            }
            foreach (ReportDataSet.ADShipmentRow row in ADShipmentTable)
            {
                // Only rows with a package sequence number of 1 or less are kept for output.
                if (row.PCL_SEQ_NBR > 1)
                {
                    // Delete is called on each such row. Both later paths leave out rows whose
                    // state is Deleted.
                    row.Delete();
                }
            }

            ReportDataSet.ADShipmentDataTable ADShipmentTableStripped = new ReportDataSet.ADShipmentDataTable();
            if (gpr3Epic1)
            {
                // Get the service option criteria for which we shall do further filtering in client because it is not possible in SQL. (BR20120049)
                Dictionary<string, bool> serviceOptions;
                // Same criteria rules as in the shipment builder: labels lose their first four
                // characters, INIT_VAL "Y" means true, and a repeated key throws.
                using (ReportDataSet.ReportDetDataTable svcOptDt = controller.ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    int svcOptsCnt = svcOptDt?.Count ?? 0;
                    serviceOptions = new Dictionary<string, bool>(svcOptsCnt);
                    if (svcOptsCnt > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow row in svcOptDt)
                        {
                            serviceOptions.Add(row.DESCRIP_LABEL.Substring(4) /*Remove the "ADV." prefix*/,
                                               row.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                // Get the action codes for service options - BR20120047
                List<string> svcOptions;
                // Same option list as the shipment builder; each SHIP_FLAG names a new boolean
                // column on both tables.
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable serviceOptionMapping =
                    controller.ShipUtilsAdapter.ListNewServiceOptions())
                {
                    svcOptions = new List<string>(serviceOptionMapping.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionMapping)
                    {
                        svcOptions.Add(row.SHIP_FLAG);
                    }
                }

                // Add extra columns for serice options - BR20120047
                foreach (string col in svcOptions)
                {
                    // Adding the column to the stripped table too keeps ImportRow from dropping
                    // the computed flags.
                    ADShipmentTable.Columns.Add(col, typeof(bool));
                    ADShipmentTableStripped.Columns.Add(col, typeof(bool));
                }

                // The master number column's name is read once and used to look up each row's
                // service options.
                string masterColumnName = ADShipmentTable.SHL_MASTER_NBRColumn.ColumnName;
                foreach (DataRow shipment in ADShipmentTable)
                {
                    // A deleted row has no current values, so reading or importing it would fail.
                    // Skipping it also keeps package rows after the first out of the stripped
                    // table.
                    if (shipment.RowState == DataRowState.Deleted) continue;
                    bool skipShipment = true;

                    // For each service option see if this shipment applies
                    foreach (string option in svcOptions)
                    {
                        ShippingDataSet.ServiceOptionsShipDataTable sodt =
                            controller.ShippingAdapter.DetailSvcOptionByCodeAndMaster(option.Substring(option.Length - 2), shipment[masterColumnName].ToString());
                        // The flag is true only when the lookup returns at least one
                        // service-option row.
                        shipment[option] = (sodt?.Count ?? 0) > 0;

                        // See if this shipment passed the service options test
                        bool passed;
                        // With no criteria at all, every non-deleted row is kept, with its flags
                        // filled in.
                        if ((serviceOptions.Count > 0) && serviceOptions.TryGetValue(option, out passed))
                        {
                            if (((bool)shipment[option]) != passed)
                            {
                                skipShipment = false;
                                break;
                            }
                        }
                    }

                    // If this is a match, then import the data row (note that this has to be an exact copy as setting the
                    // value of a service option above causes the row to get saved too)
                    if (skipShipment)
                    {
                        ADShipmentTableStripped.ImportRow(shipment);
                    }
                }
            }
            else
            {
                // The rows deleted above remain in this table, but DefaultView shows current rows
                // only, so they are not output.
                ADShipmentTableStripped = ADShipmentTable;
            }

            List<string> columns = new List<string>();
            // The column list includes the option columns added above, so those are available as
            // report fields.
            foreach (DataColumn col in ADShipmentTable.Columns)
            {
                columns.Add(col.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns);
            if (lr != null)
            {
                // rowCount inside the generator comes from this view, so deleted and filtered-out
                // rows are not counted.
                generateAdvReportAsLocalReport(lr, ADShipmentTableStripped.DefaultView);
            }
            else if (stream != null)
            {
                // Fixed-length output walks the same view, so it holds the same rows as the
                // rendered report would.
                generateAdvReportAsFixedLengthFileStream(stream, ADShipmentTableStripped.DefaultView);
            }
        }
    }
}
