/*
 * Builds the advanced shipping reports and their printable layout. Each of the three set methods
 * fills the shared header, footer, title, multiLine and plLand fields and appends to rptheader and
 * rptfooter. It then loads a report-specific table for the chosen date mode and, when gpr3Epic1 is
 * set, adds one boolean column per service option and keeps only the rows that match the report's
 * saved option criteria. Finally it passes the column names to getADReportFields and hands the
 * selected rows to a LocalReport or a stream writer. GenerateRdl separately turns parallel field
 * lists into an in-memory report definition, shrinking column widths until they fit
 * ReportMaxWidth. PrintAdvReport and SaveAsFile are the public entry points.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Common;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using System.Windows.Forms;
using System.Security.Cryptography;
using ExcelDataReader;
using System.Drawing;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.ShipEngine.Label.UnifiedLabelPrintWrapper;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Summary description for Reports.
    /// </summary>
    internal partial class Reports
    {
        /// <summary>
        /// Mode selects the date filter: 1 sends NumDays as a day count, 2 sends From and To as
        /// "yyyy-MM-dd" strings, and any other value sends neither. The filter and sort strings for
        /// REPNAME/USERID are sent in every mode. If both lr and stream are null, the shared fields
        /// are still set but nothing is rendered.
        /// </summary>
        private void setADIPDPackageDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
        {
            // Resets the shared fields first, so a header or footer from an earlier report does
            // not carry over when USE_HEAD or USE_FOOT is false.
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;
            if (reportRow.USE_HEAD)
            {
                header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            }
            // An entry is appended on every call, even an empty one when USE_HEAD is false, so
            // rptheader and rptfooter grow by one each per report.
            rptheader.Add(header);
            if (reportRow.USE_FOOT)
            {
                footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            }
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;
            // Only an exact "L" selects landscape; any other value, including lowercase "l" or
            // empty, gives portrait.
            plLand = (reportRow.PAGE_LAYOUT == "L") ? true : false;

            ReportDataSet.ADIPDPackDDataTable rdt;

            // Starts empty with the same typed schema. It only receives rows in the service-option
            // branch; otherwise it is replaced by rdt itself.
            ReportDataSet.ADIPDPackDDataTable rdtSelected = new ReportDataSet.ADIPDPackDDataTable();

            // For example, Mode 1 with NumDays 7 sends "7" and two empty date strings.
            if (Mode == 1)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDPackDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else if (Mode == 2)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDPackDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDPackDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);


            // When the flag is off, the rows are reported unfiltered and get no service-option
            // columns.
            if (gpr3Epic1)
            {
                Dictionary<string, bool> dicSvcOptions;
                // Each criteria row's DESCRIP_LABEL minus its first four characters becomes a key
                // that must equal a SHIP_FLAG name to take effect, and INIT_VAL "Y" means the
                // option must be present. Any other value means it must be absent. Labels need at
                // least four characters and must be unique after trimming, because Substring and
                // Dictionary.Add throw otherwise.
                using (ReportDataSet.ReportDetDataTable rdtCriteria = ((IControllerBaseAdapters)controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    // A null criteria table gives an empty dictionary, which turns off the row
                    // filter below while still adding and filling the option columns.
                    int i = (rdtCriteria == null) ? 0 : rdtCriteria.Count;
                    dicSvcOptions = new Dictionary<string, bool>(i);
                    if (i > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow rdr in rdtCriteria)
                        {
                            dicSvcOptions.Add(rdr.DESCRIP_LABEL.Substring(4), rdr.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> lstSvcOptions;
                // Each SHIP_FLAG name becomes a column on both tables. The matching schemas let
                // ImportRow carry the option values into rdtSelected.
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable sommdt = ((IControllerBaseAdapters)controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    lstSvcOptions = new List<string>(sommdt.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow summr in sommdt)
                        lstSvcOptions.Add(summr.SHIP_FLAG);
                }
                foreach (string str in lstSvcOptions)
                {
                    rdt.Columns.Add(str, typeof(bool));
                    rdtSelected.Columns.Add(str, typeof(bool));
                }
                string strShlMasterNbr = rdt.SHL_MASTER_NBRColumn.ColumnName;
                foreach (ReportDataSet.ADIPDPackDRow adr in rdt)
                {
                    bool blAll = true;
                    bool blIdx;
                    ShippingDataSet.ServiceOptionsShipDataTable sostdt;
                    foreach (string str in lstSvcOptions)
                    {
                        // The last two characters of the flag serve as the option code, looked up
                        // together with the row's SHL_MASTER_NBR value. For example, a flag ending
                        // in "AB" queries code "AB". This costs one lookup per row per option.
                        sostdt = ((IShippingC)((IControllerBaseAdapters)controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(str.Substring(str.Length - 2), adr[strShlMasterNbr].ToString());
                        // A null result counts as absent because null?.Count > 0 evaluates to
                        // false. The value is written before the criteria check.
                        adr[str] = (sostdt?.Count > 0);
                        // The first option whose required state differs rejects the row and skips
                        // the rest of its lookups. Options without a criteria entry never reject.
                        // For example, criteria {X: true} with no X found gives true != false, so
                        // the row is dropped.
                        if (dicSvcOptions.Count > 0 && dicSvcOptions.TryGetValue(str, out blIdx) && blIdx != (sostdt?.Count > 0))
                        {
                            blAll = false;
                            break;
                        }
                    }
                    // Only rows that passed every listed criterion are copied, with their option
                    // columns already filled.
                    if (blAll)
                        rdtSelected.ImportRow(adr);
                }
            }
            else
            {
                // Shares the same table instance, so both names refer to the unfiltered rows.
                rdtSelected = rdt;
            }

            // The names come from rdt after the option columns were added, so getADReportFields
            // sees both the typed columns and the service-option columns.
            List<string> columns = new List<string>();
            foreach (DataColumn c in rdt.Columns)
            {
                columns.Add(c.ColumnName);
            }

            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns);

            // lr takes precedence, and stream is used only when no LocalReport is given. Both
            // receive the DefaultView of the selected rows.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, rdtSelected.DefaultView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, rdtSelected.DefaultView);
        }

        /// <summary>
        /// Runs the same sequence as setADIPDPackageDetailsReport, but on the ADShipCD table and
        /// its adapter call. The shared fields, date-mode rules, option filtering and output choice
        /// behave identically.
        /// </summary>
        private void setADShipCommDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
        {
            // Clearing before assignment keeps stale header or footer text from a previous report
            // out of this one.
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;
            if (reportRow.USE_HEAD)
            {
                header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            }
            rptheader.Add(header);
            if (reportRow.USE_FOOT)
            {
                footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            }
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;
            // Landscape only for an exact "L".
            plLand = (reportRow.PAGE_LAYOUT == "L") ? true : false;

            ReportDataSet.ADShipCDDataTable rdt;

            ReportDataSet.ADShipCDDataTable rdtSelected = new ReportDataSet.ADShipCDDataTable();

            if (Mode == 1)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADShipCDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else if (Mode == 2)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADShipCDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADShipCDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);

            if (gpr3Epic1)
            {
                Dictionary<string, bool> dicSvcOptions;
                // The criteria dictionary is built from trimmed DESCRIP_LABEL keys and "Y" flags,
                // with the same length and uniqueness requirements as in the package-details
                // report.
                using (ReportDataSet.ReportDetDataTable rdtCriteria = ((IControllerBaseAdapters)controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    int i = (rdtCriteria == null) ? 0 : rdtCriteria.Count;
                    dicSvcOptions = new Dictionary<string, bool>(i);
                    if (i > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow rdr in rdtCriteria)
                        {
                            dicSvcOptions.Add(rdr.DESCRIP_LABEL.Substring(4), rdr.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> lstSvcOptions;
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable sommdt = ((IControllerBaseAdapters)controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    lstSvcOptions = new List<string>(sommdt.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow summr in sommdt)
                        lstSvcOptions.Add(summr.SHIP_FLAG);
                }
                // Adding the columns to both tables before the row loop is required, because
                // ImportRow copies only columns that exist in rdtSelected.
                foreach (string str in lstSvcOptions)
                {
                    rdt.Columns.Add(str, typeof(bool));
                    rdtSelected.Columns.Add(str, typeof(bool));
                }
                string strShlMasterNbr = rdt.SHL_MASTER_NBRColumn.ColumnName;
                foreach (ReportDataSet.ADShipCDRow adr in rdt)
                {
                    bool blAll = true;
                    bool blIdx;
                    ShippingDataSet.ServiceOptionsShipDataTable sostdt;
                    foreach (string str in lstSvcOptions)
                    {
                        sostdt = ((IShippingC)((IControllerBaseAdapters)controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(str.Substring(str.Length - 2), adr[strShlMasterNbr].ToString());
                        adr[str] = (sostdt?.Count > 0);
                        // A row is dropped as soon as a criteria option disagrees with what the
                        // lookup found. Options absent from the criteria are reported but not
                        // filtered.
                        if (dicSvcOptions.Count > 0 && dicSvcOptions.TryGetValue(str, out blIdx) && blIdx != (sostdt?.Count > 0))
                        {
                            blAll = false;
                            break;
                        }
                    }
                    if (blAll)
                        rdtSelected.ImportRow(adr);
                }
            }
            else
            {
                // Without the flag, every fetched row is reported.
                rdtSelected = rdt;
            }

            List<string> columns = new List<string>();
            foreach (DataColumn c in rdt.Columns)
            {
                columns.Add(c.ColumnName);
            }

            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns);

            // Rendering goes to the LocalReport if one is supplied, else to the stream, else
            // nowhere.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, rdtSelected.DefaultView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, rdtSelected.DefaultView);
        }
        /// <summary>
        /// Runs the same pipeline as the other two set methods, applied to the ADIPDShipCD table.
        /// Header and footer entries are appended, rows are fetched by Mode, option columns are
        /// filled and filtered when gpr3Epic1 is set, and the view goes to the chosen output.
        /// </summary>
        private void setADIPDShipCommDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
        {
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;
            if (reportRow.USE_HEAD)
            {
                header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            }
            rptheader.Add(header);
            if (reportRow.USE_FOOT)
            {
                footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            }
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;
            // Any PAGE_LAYOUT other than "L" means portrait.
            plLand = (reportRow.PAGE_LAYOUT == "L") ? true : false;

            ReportDataSet.ADIPDShipCDDataTable rdt;

            ReportDataSet.ADIPDShipCDDataTable rdtSelected = new ReportDataSet.ADIPDShipCDDataTable();

            if (Mode == 1)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDShipCDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else if (Mode == 2)
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDShipCDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            else
                rdt = ((IControllerBaseAdapters)controller).ReportAdapter.GetADIPDShipCDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);

            if (gpr3Epic1)
            {
                Dictionary<string, bool> dicSvcOptions;
                // An empty or null criteria table leaves dicSvcOptions empty, so all rows are
                // imported, though each still gets its option columns set.
                using (ReportDataSet.ReportDetDataTable rdtCriteria = ((IControllerBaseAdapters)controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    int i = (rdtCriteria == null) ? 0 : rdtCriteria.Count;
                    dicSvcOptions = new Dictionary<string, bool>(i);
                    if (i > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow rdr in rdtCriteria)
                        {
                            dicSvcOptions.Add(rdr.DESCRIP_LABEL.Substring(4), rdr.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> lstSvcOptions;
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable sommdt = ((IControllerBaseAdapters)controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    lstSvcOptions = new List<string>(sommdt.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow summr in sommdt)
                        lstSvcOptions.Add(summr.SHIP_FLAG);
                }
                foreach (string str in lstSvcOptions)
                {
                    rdt.Columns.Add(str, typeof(bool));
                    rdtSelected.Columns.Add(str, typeof(bool));
                }
                string strShlMasterNbr = rdt.SHL_MASTER_NBRColumn.ColumnName;
                foreach (ReportDataSet.ADIPDShipCDRow adr in rdt)
                {
                    bool blAll = true;
                    bool blIdx;
                    ShippingDataSet.ServiceOptionsShipDataTable sostdt;
                    foreach (string str in lstSvcOptions)
                    {
                        // The option code is the flag's last two characters, so every SHIP_FLAG
                        // needs at least two characters or Substring throws.
                        sostdt = ((IShippingC)((IControllerBaseAdapters)controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(str.Substring(str.Length - 2), adr[strShlMasterNbr].ToString());
                        adr[str] = (sostdt?.Count > 0);
                        if (dicSvcOptions.Count > 0 && dicSvcOptions.TryGetValue(str, out blIdx) && blIdx != (sostdt?.Count > 0))
                        {
                            blAll = false;
                            break;
                        }
                    }
                    if (blAll)
                        rdtSelected.ImportRow(adr);
                }
            }
            else
            {
                rdtSelected = rdt;
            }

            List<string> columns = new List<string>();
            foreach (DataColumn c in rdt.Columns)
            {
                columns.Add(c.ColumnName);
            }

            // getADReportFields receives the column list including the dynamically added option
            // names.
            getADReportFields(reportRow.REPNAME, reportRow.USERID, columns);

            if (lr != null)
                generateAdvReportAsLocalReport(lr, rdtSelected.DefaultView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, rdtSelected.DefaultView);
        }

        /// <summary>
        /// Builds a TableGenerator from parallel lists and returns its generated definition stream.
        /// selectedFields must have at least as many entries as columnWidths, because the shrink
        /// loop indexes both by the same i. columnWidths, subtotalFieldsText and
        /// grandtotalFieldsText can be changed in place, so the caller's lists reflect the scaled
        /// widths and filled-in labels. Because the method is static, ReportMaxWidth, the show*
        /// options and reportShipPurposeExpression are static members of the class.
        /// </summary>
        private static MemoryStream GenerateRdl(List<string> selectedFields,
                                          List<string> selectedFieldsHeaderText,
                                          List<double> columnWidths,
                                          List<int> fieldLengths,
                                          List<string> groupFields,
                                          List<bool> groupgFieldsFF,
                                          List<string> groupFieldsPercent,
                                          List<string> groupFieldsPercentText,
                                          List<string> groupFieldsTotal,
                                          List<string> groupFieldsTotalText,
                                          List<string> groupFieldsTotalPercent,
                                          List<string> groupFieldsTotalPercentText,
                                          List<string> groupFieldsAtEnd,
                                          List<string> groupFieldsAtEndText,
                                          List<string> subtotalFields,
                                          List<string> grandtotalFields,
                                          List<string> groupFieldAligns,
                                          List<string> subtotalFieldsText,
                                          List<string> grandtotalFieldsText,
                                          bool multiLine,
                                          int rowsCount,
                                          string header,
                                          string footer,
                                          bool plLand,
                                          string title, string returnReasonTypeNames)
        {
            // The sum of the requested widths decides whether any shrinking happens.
            double totalWidth = 0;
            foreach (double w in columnWidths)
            {
                totalWidth += w;
            }

            TableGenerator g = new TableGenerator();

            g.ShowColumnHeaderOptions = showColumnHeaderOptions;
            g.ShowReportHeaderOptions = showReportHeaderOptions;
            g.ShowReportDateFormat = showReportDateFormat;

            // Each pass scales every eligible column by a factor chosen from its current width:
            // over 10 by 0.4, over 8 by 0.5, over 5 by 0.75, over 4 by 0.85, otherwise 0.9. Passes
            // repeat until the sum is at most ReportMaxWidth. For example, widths 12 and 3 against
            // a limit of 8 become 4.8 and 2.7, totalling 7.5, after one pass.
            if (totalWidth > ReportMaxWidth)
            {
                totalWidth = 0;
                bool columnWidthBigger = true;
                while (columnWidthBigger)
                {
                    totalWidth = 0;
                    for (int i = 0; i < columnWidths.Count; i++)
                    {
                        // SHL_MASTER_NBR and PAL_CROSS_NBR shrink only while they are at least 0.8
                        // wide, so they stop narrowing once they drop below that width. Every
                        // other column shrinks on each pass.
                        if (!(selectedFields[i].Equals("SHL_MASTER_NBR") || selectedFields[i].Equals("PAL_CROSS_NBR")) || columnWidths[i] >= 0.8)
                        {
                            if (columnWidths[i] > 10)
                            {
                                columnWidths[i] = columnWidths[i] * 0.4;
                            }
                            else if (columnWidths[i] > 8)
                            {
                                columnWidths[i] = columnWidths[i] * 0.5;
                            }
                            else if (columnWidths[i] > 5)
                            {
                                columnWidths[i] = columnWidths[i] * 0.75;
                            }
                            else if (columnWidths[i] > 4)
                            {
                                columnWidths[i] = columnWidths[i] * 0.85;
                            }
                            else
                            {
                                columnWidths[i] = columnWidths[i] * 0.9;
                            }
                        }
                        totalWidth += columnWidths[i];
                    }
                    columnWidthBigger = (totalWidth > ReportMaxWidth);
                }
                // Both branches store the final summed width, scaled or not, as the table width.
                g.TableColumnWidth = totalWidth;
            }
            else
            {
                g.TableColumnWidth = totalWidth;
            }

            // Units are inches on 8.5 by 11 paper, swapped for landscape. With half-inch margins
            // this leaves 7.5 inches of printable width in portrait and 10 in landscape.
            g.MeasurementUnit = "in";
            if (plLand)
            {
                g.PaperWidth = 11.0;
                g.PaperHeight = 8.5;
            }
            else
            {
                g.PaperWidth = 8.5;
                g.PaperHeight = 11.0;
            }
            g.PaperTopMargin = 0.5;
            g.PaperBottomMargin = 0.5;
            g.PaperLeftMargin = 0.5;
            g.PaperRightMargin = 0.5;

            // The font follows the UI culture's two-letter language: Batang for Korean, MingLiU
            // for Japanese and Chinese, and Arial for everything else.
            string currentCultureLang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

            switch (currentCultureLang)
            {
                case "ko":
                    g.FontFamily = "Batang";
                    break;
                case "ja":
                case "zh":
                    g.FontFamily = "MingLiU";
                    break;
                default:
                    g.FontFamily = "Arial";
                    break;
            }


            g.DataSourceName = "Advanced_Report_Data";
            g.TableHeaderHeight = 0.25;
            g.TableContentHeight = 0.12;
            g.TableFooterHeight = 0.12;
            g.TableHeaderFontSize = 0.09;
            g.TableContentFontSize = 0.09;
            g.TableFooterFontSize = 0.09;

            // These lists are assigned as given, so later changes to them by the caller would also
            // affect g.
            g.ColumnNames = selectedFields;
            g.ColumnNamesHeaderText = selectedFieldsHeaderText;
            g.ColumnWidths = columnWidths;
            g.FieldLengths = fieldLengths;
            // The freshly created temp lists are replaced at once, so g receives the caller's own
            // list objects. Each group section is configured only when its list has entries.
            if (groupFields.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFields;
                g.GroupColumnNames = temp;
                List<bool> tempFF = new List<bool>();
                tempFF = groupgFieldsFF;
                g.GroupColumnPageBreakAtEnd = tempFF;
            }
            // Per-field subtotal labels are used when multiLine is set or any supplied label is
            // non-blank. Blanks are then filled with "Sub. Total: " in place, or one label is
            // created per field if none were supplied. Otherwise a single "Sub. Total: " is used.
            // For example, fields [A,B] with texts ["","Qty"] give ["Sub. Total: ","Qty"], while
            // texts ["",""] without multiLine give just ["Sub. Total: "].
            if (subtotalFields.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = subtotalFields;
                g.SubTotalColumnNames = temp;
                List<string> temp2 = new List<string>();
                bool nonEmptystrExists = false;
                foreach (string str in subtotalFieldsText)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        nonEmptystrExists = true;
                        break;
                    }
                }
                if (multiLine || nonEmptystrExists)
                {
                    if (subtotalFieldsText.Count == 0)
                    {
                        foreach (string f in subtotalFields)
                        {
                            temp2.Add("Sub. Total: ");
                        }
                    }
                    else
                    {
                        for (int vv = 0; vv < subtotalFieldsText.Count; vv++)
                        {
                            if (string.IsNullOrEmpty(subtotalFieldsText[vv]))
                                subtotalFieldsText[vv] = "Sub. Total: ";
                        }
                        temp2 = subtotalFieldsText;
                    }
                }
                else
                {
                    temp2.Add("Sub. Total: ");
                }
                g.SubTotalTexts = temp2;
                g.SubTotalPerLine = multiLine;
            }
            // Grand totals follow the same labelling rules as subtotals, with "Grand. Total: " as
            // the default text.
            if (grandtotalFields.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = grandtotalFields;
                g.GrandTotalColumnNames = temp;
                List<string> temp2 = new List<string>();
                bool nonEmptystrExists = false;
                foreach (string str in grandtotalFieldsText)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        nonEmptystrExists = true;
                        break;
                    }
                }
                if (multiLine || nonEmptystrExists)
                {
                    if (grandtotalFieldsText.Count == 0)
                    {
                        foreach (string f in grandtotalFields)
                        {
                            temp2.Add("Grand. Total: ");
                        }
                    }
                    else
                    {
                        for (int vv = 0; vv < grandtotalFieldsText.Count; vv++)
                        {
                            if (string.IsNullOrEmpty(grandtotalFieldsText[vv]))
                                grandtotalFieldsText[vv] = "Grand. Total: ";
                        }
                        temp2 = grandtotalFieldsText;
                    }
                }
                else
                {
                    temp2.Add("Grand. Total: ");
                }
                g.GrandTotalTexts = temp2;
                g.GrandTotalPerLine = multiLine;
            }
            // TotalRowsCount is set by both percent sections to the same rowsCount, so enabling
            // either or both gives the same value.
            if (groupFieldsPercent.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFieldsPercent;
                g.GroupPercentColumnNames = temp;
                List<string> temp2 = new List<string>();
                temp2 = groupFieldsPercentText;
                g.GroupPercentTexts = temp2;
                g.TotalRowsCount = rowsCount;
            }
            if (groupFieldsTotal.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFieldsTotal;
                g.GroupTotalColumnNames = temp;
                List<string> temp2 = new List<string>();
                temp2 = groupFieldsTotalText;
                g.GroupTotalTexts = temp2;
            }
            if (groupFieldsTotalPercent.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFieldsTotalPercent;
                g.GroupTotalPercentColumnNames = temp;
                List<string> temp2 = new List<string>();
                temp2 = groupFieldsTotalPercentText;
                g.GroupTotalPercentTexts = temp2;
                g.TotalRowsCount = rowsCount;
            }
            if (groupFieldsAtEnd.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFieldsAtEnd;
                g.GroupAtEndColumnNames = temp;
                List<string> temp2 = new List<string>();
                temp2 = groupFieldsAtEndText;
                g.GroupAtEndTexts = temp2;
            }
            if (groupFieldAligns.Count > 0)
            {
                List<string> temp = new List<string>();
                temp = groupFieldAligns;
                g.GroupAlignsColumnNames = temp;
            }

            // Header, footer and title come from the parameters, while the ship-purpose expression
            // comes from the class's static state.
            g.ReportHeader = header;
            g.ReportFooter = footer;
            g.ReportTitle = title;
            g.ReturnReasonTypeNames = returnReasonTypeNames;
            g.ShipPurposeExpression = reportShipPurposeExpression;

            return g.GenerateReport();
        }

        /// <summary>
        /// The Conditional attribute removes calls to this method from builds without DEBUG
        /// defined. WriteTo writes the whole buffer regardless of its Position and overwrites the
        /// file each time.
        /// </summary>
        [Conditional("DEBUG")]
        private static void dumpRdl(MemoryStream rdl)
        {
            using (FileStream file = new FileStream(@"c:\test.rdlc", FileMode.Create))
            {
                rdl.WriteTo(file);
            }
        }

        /// <summary>
        /// The subreport handler is attached before InitReport so that subreport requests raised
        /// while the report is processed can be answered. InitReport runs outside the try blocks,
        /// so its exceptions reach the caller. Print settings come from the first row for REPNAME,
        /// and an empty settings table throws inside the inner try, where it goes to
        /// HandleException. Portrait is passed only when ORIENT is exactly "PORTRAIT". The
        /// LocalReport is disposed when the using block ends.
        /// </summary>
        public void PrintAdvReport(ReportDataSet.ReportRow rRow)
        {
            using (LocalReport lr = new LocalReport())
            {
                lr.SubreportProcessing += new SubreportProcessingEventHandler(subReportProcessingEventHandler);
                InitReport(rRow, lr, null, true, false);
                try
                {
                    try
                    {
                        ReportDataSet.ReportPrintSettingDataTable rpsdt = settings.GetReportPrintSettings(rRow.REPNAME);
                        PrintReport.Print(rRow.TITLE,
                                          lr,
                                          rpsdt[0].DESTINATION,
                                          rpsdt[0].COPIES,
                                          false,
                                          rpsdt[0].ORIENT.Equals("PORTRAIT"));
                    }
                    catch (Exception ex)
                    {
                        ControllerBase.HandleException(ref ex);
                    }
                }
                catch (Exception ex)
                {
                    ControllerBase.HandleException(ref ex);
                }
            }
        }

        /// <summary>
        /// Builds the target path from the type, user and report name, then delegates to the full
        /// SaveAsFile overload with fixed extra arguments "A" and false, returning its result
        /// unchanged.
        /// </summary>
        public bool SaveAsFile(PrintReport.Type type, ReportDataSet.ReportRow rRow, bool preview)
        {
            string sFile = getFullFilePath(type, rRow.USERID, rRow.REPNAME, false);
            return SaveAsFile(type, rRow, sFile, preview, "A", false);
        }
    }
}
