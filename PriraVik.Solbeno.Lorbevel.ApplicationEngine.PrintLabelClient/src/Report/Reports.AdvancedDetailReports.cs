/*
 * Builds six advanced detail reports on the shared Reports instance. Each method resets and fills
 * the title, header, footer, multi-line and landscape fields from a report definition row, then
 * fetches a typed data table through controller.ReportAdapter. It collects that table's column
 * names for getADReportFields and renders the table's default view into a LocalReport or, when
 * none is given, as a fixed-length stream. The three plain variants pass the saved filter and sort
 * strings straight to the adapter. The three shipment and package variants also pick a date window
 * from Mode, and when gpr3Epic1 is set they add one boolean column per service option flag, fill
 * it by a shipping lookup per row, and keep only rows that agree with the saved option criteria.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    internal partial class Reports
    {
        /// <summary>
        /// Loads the ADImporters table with the report's saved filter and sort and renders it; the
        /// steps before the fetch only set instance fields.
        /// </summary>
        private void setADImportersReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
        {
            // Clearing header, footer and title first means a report without a header or footer
            // flag gets an empty string, not the text left by an earlier report built on the same
            // instance.
            header = footer = title = string.Empty;
            multiLine = false;
            title = reportRow.TITLE;

            if (reportRow.USE_HEAD)
            {
                header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            }
            // An entry is added on every call, an empty string when USE_HEAD is false, so
            // rptheader gains exactly one item per report built; rptfooter below follows the same
            // rule.
            rptheader.Add(header);

            if (reportRow.USE_FOOT)
            {
                footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            }
            rptfooter.Add(footer);

            multiLine = reportRow.MULTILINE;
            // Only the exact uppercase string "L" gives landscape; "l", a blank or any other
            // layout code leaves plLand false.
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            // formFilterStr is called here with a third argument of true and the sort comes from
            // formSortStr, unlike the shipment and package variants below, which use the
            // two-argument filter and formSortOrder.
            ReportDataSet.ADImportersDataTable adImportersDataTable = controller.ReportAdapter.GetADImportersDataTable(formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID));
            // Column names are read from the table as the adapter returned it, in column order,
            // and handed to getADReportFields with the report name and user.
            List <string> adReportFields = new List<string>();
            foreach (DataColumn column in adImportersDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);

            // A LocalReport takes precedence and the stream is used only when lr is null; with
            // both null the data is still fetched and the header and footer entries still added,
            // but nothing is rendered.
            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, adImportersDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, adImportersDataTable.DefaultView);
            }
        }
        /// <summary>
        /// Same sequence as the ADImporters report, fetching the ADRecips table instead; a change
        /// to the shared setup steps has to be repeated in every method here.
        /// </summary>
        private void setADRecipsReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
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
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            // Uses the same three-argument filter and formSortStr as the ADImporters report.
            ReportDataSet.ADRecipsDataTable adRecipsDataTable = controller.ReportAdapter.GetADRecipsDataTable(formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID));
            List<string> adReportFields = new List<string>();
            foreach (DataColumn column in adRecipsDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);

            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, adRecipsDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, adRecipsDataTable.DefaultView);
            }
        }
        /// <summary>
        /// Same sequence again for the ADTransFld table, with the same filter and sort calls and
        /// the same choice between LocalReport and stream.
        /// </summary>
        private void setADTransFldReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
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
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            ReportDataSet.ADTransFldDataTable adTransFldDataTable = controller.ReportAdapter.GetADTransFldDataTable(formFilterStr(reportRow.REPNAME, reportRow.USERID, true), formSortStr(reportRow.REPNAME, reportRow.USERID));
            List<string> adReportFields = new List<string>();
            foreach (DataColumn column in adTransFldDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);

            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, adTransFldDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, adTransFldDataTable.DefaultView);
            }
        }

        /// <summary>
        /// Fetches ADShipD rows for a window chosen by Mode, optionally filters them by service
        /// option criteria, and renders the rows that remain.
        /// </summary>
        private void setADShipDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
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
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            ReportDataSet.ADShipDDataTable adShipDDataTable;
            // This empty table receives the rows that pass the criteria; it has the same typed
            // schema, so ImportRow can copy values by column name. In the branch without the flag
            // it is replaced by the fetched table and this instance is dropped.
            ReportDataSet.ADShipDDataTable temadShipDDataTable = new ReportDataSet.ADShipDDataTable();

            // Mode 1 passes NumDays as text with empty dates. Mode 2 passes From and To as
            // four-digit year, month and day joined by hyphens, with an empty day count. Any other
            // Mode passes all three as empty strings. The first argument is true in every case.
            if (Mode == 1)
            {
                adShipDDataTable = controller.ReportAdapter.GetADShipDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else if (Mode == 2)
            {
                adShipDDataTable = controller.ReportAdapter.GetADShipDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else
            {
                adShipDDataTable = controller.ReportAdapter.GetADShipDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }

            if (gpr3Epic1) // GPR3 Epic1
            {
                Dictionary<string, bool> criteria;
                // Each criterion key is DESCRIP_LABEL without its first four characters, and its
                // value is true only when INIT_VAL is exactly "Y". A null table gives an empty
                // dictionary, a label shorter than four characters throws, and two labels that
                // reduce to the same key make Dictionary.Add throw.
                using (ReportDataSet.ReportDetDataTable tempSvcCriteria = controller.ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    criteria = new Dictionary<string, bool>(tempSvcCriteria?.Count ?? 0);
                    if (tempSvcCriteria?.Count > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow shipSvcOption in tempSvcCriteria)
                        {
                            criteria.Add(shipSvcOption.DESCRIP_LABEL.Substring(4), shipSvcOption.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> servOpts;
                // Collects the SHIP_FLAG of every mapping row; each string becomes a column name
                // and, through its last two characters, a lookup code.
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable scHd = controller.ShipUtilsAdapter.ListNewServiceOptions())
                {
                    servOpts = new List<string>(scHd.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in scHd)
                    {
                        servOpts.Add(row.SHIP_FLAG);
                    }
                }

                // The same columns go on both tables: the fetched table holds the looked-up
                // values, and the target table needs them so ImportRow carries those values
                // across. A flag that matches an existing column name, or appears twice, makes
                // Columns.Add throw.
                foreach (string so in servOpts)
                {
                    adShipDDataTable.Columns.Add(so, typeof(bool));
                    temadShipDDataTable.Columns.Add(so, typeof(bool));
                }

                {
                    string packageIdentifier = adShipDDataTable.SHL_MASTER_NBRColumn.ColumnName;
                    // Each row costs one DetailSvcOptionByCodeAndMaster call per option until a
                    // mismatch, so 200 rows and 5 options can mean up to 1000 lookups.
                    foreach (ReportDataSet.ADShipDRow row in adShipDDataTable)
                    {
                        bool fulfilled = true;
                        foreach (var so in servOpts)
                        {
                            // The code is the flag's last two characters, so a flag ending in "XY"
                            // is looked up as "XY", and a flag shorter than two characters throws.
                            // The package key is the row's SHL_MASTER_NBR value as text.
                            ShippingDataSet.ServiceOptionsShipDataTable ret = controller.ShippingAdapter.DetailSvcOptionByCodeAndMaster(so.Substring(so.Length - 2), row[packageIdentifier].ToString());
                            // An option counts as present when the lookup returns a table with at
                            // least one row; a null or empty result counts as absent.
                            bool val = ret?.Count > 0;
                            row[so] = val;
                            // A row fails on the first option that has a criterion and disagrees
                            // with it; options without a criterion, or an empty criteria
                            // dictionary, never exclude a row. For example, a criterion of true
                            // for a flag drops every row whose lookup for that flag finds nothing.
                            // After the break, the row's later option columns stay unset, but the
                            // row is not copied.
                            if (criteria.Count > 0 && criteria.TryGetValue(so, out bool valCriteria) && val != valCriteria)
                            {
                                fulfilled = false;
                                break;
                            }
                        }
                        // ImportRow copies the row, including the option columns filled so far,
                        // into the target table; rows left out stay only in the fetched table.
                        if (fulfilled) { temadShipDDataTable.ImportRow(row); }
                    }
                }
            }
            else
            {
                // Without the flag, the fetched table is rendered unchanged, so every row the
                // adapter returned appears.
                temadShipDDataTable = adShipDDataTable;
            }

            // Names come from the fetched table, so any added option columns are included, after
            // the typed columns in the order they were added; the target table has the same
            // columns.
            List<string> adReportFields = new List<string>();
            foreach (DataColumn column in adShipDDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);
            // Rendering uses the target table, which, when gpr3Epic1 is set, holds only rows that
            // passed the criteria.
            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, temadShipDDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, temadShipDDataTable.DefaultView);
            }
        }

        /// <summary>
        /// Same flow as the ADShipD report, for the ADIPDShipD table; the lookup, criteria matching
        /// and row copying are identical, so a change to that logic has to be made in all three
        /// windowed methods.
        /// </summary>
        private void setADIPDShipDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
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
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            ReportDataSet.ADIPDShipDDataTable adShipDDataTable;
            ReportDataSet.ADIPDShipDDataTable temadShipDDataTable = new ReportDataSet.ADIPDShipDDataTable();

            // Mode selects the window exactly as in the ADShipD report, including the empty
            // strings for any Mode other than 1 or 2.
            if (Mode == 1)
            {
                adShipDDataTable = controller.ReportAdapter.GetADIPDShipDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else if (Mode == 2)
            {
                adShipDDataTable = controller.ReportAdapter.GetADIPDShipDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else
            {
                adShipDDataTable = controller.ReportAdapter.GetADIPDShipDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }

            if (gpr3Epic1) // GPR3 Epic1
            {
                Dictionary<string, bool> criteria;
                // Criteria are built the same way: label minus its first four characters as key,
                // true only for an INIT_VAL of "Y".
                using (ReportDataSet.ReportDetDataTable tempSvcCriteria = controller.ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    criteria = new Dictionary<string, bool>(tempSvcCriteria?.Count ?? 0);
                    if (tempSvcCriteria?.Count > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow shipSvcOption in tempSvcCriteria)
                        {
                            criteria.Add(shipSvcOption.DESCRIP_LABEL.Substring(4), shipSvcOption.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> servOpts;
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable scHd = controller.ShipUtilsAdapter.ListNewServiceOptions())
                {
                    servOpts = new List<string>(scHd.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in scHd)
                    {
                        servOpts.Add(row.SHIP_FLAG);
                    }
                }

                foreach (string so in servOpts)
                {
                    adShipDDataTable.Columns.Add(so, typeof(bool));
                    temadShipDDataTable.Columns.Add(so, typeof(bool));
                }

                {
                    string packageIdentifier = adShipDDataTable.SHL_MASTER_NBRColumn.ColumnName;
                    foreach (ReportDataSet.ADIPDShipDRow row in adShipDDataTable)
                    {
                        bool fulfilled = true;
                        foreach (var so in servOpts)
                        {
                            // The lookup again uses the flag's last two characters and the row's
                            // SHL_MASTER_NBR value.
                            ShippingDataSet.ServiceOptionsShipDataTable ret = controller.ShippingAdapter.DetailSvcOptionByCodeAndMaster(so.Substring(so.Length - 2), row[packageIdentifier].ToString());
                            bool val = ret?.Count > 0;
                            row[so] = val;
                            // An empty criteria dictionary lets every row through; otherwise the
                            // first disagreeing option excludes the row.
                            if (criteria.Count > 0 && criteria.TryGetValue(so, out bool valCriteria) && val != valCriteria)
                            {
                                fulfilled = false;
                                break;
                            }
                        }
                        if (fulfilled) { temadShipDDataTable.ImportRow(row); }
                    }
                }
            }
            else
            {
                // Without the flag, every fetched row is rendered.
                temadShipDDataTable = adShipDDataTable;
            }

            List<string> adReportFields = new List<string>();
            foreach (DataColumn column in adShipDDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);
            if (lr != null)
            {
                generateAdvReportAsLocalReport(lr, temadShipDDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, temadShipDDataTable.DefaultView);
            }
        }

        /// <summary>
        /// Same flow for the ADPackD table fetched by GetADPackDDataTable; the variables keep their
        /// adShipD names, but they hold ADPackD tables, and each row is still matched by its
        /// SHL_MASTER_NBR value.
        /// </summary>
        private void setADPackageDetailsReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream, bool isHistRpt)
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
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            ReportDataSet.ADPackDDataTable adShipDDataTable;
            ReportDataSet.ADPackDDataTable temadShipDDataTable = new ReportDataSet.ADPackDDataTable();

            // Mode picks NumDays, the From and To dates, or no window, as in the two methods
            // above.
            if (Mode == 1)
            {
                adShipDDataTable = controller.ReportAdapter.GetADPackDDataTable(true, NumDays.ToString(), string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else if (Mode == 2)
            {
                adShipDDataTable = controller.ReportAdapter.GetADPackDDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }
            else
            {
                adShipDDataTable = controller.ReportAdapter.GetADPackDDataTable(true, string.Empty, string.Empty, string.Empty, formFilterStr(reportRow.REPNAME, reportRow.USERID), formSortOrder(reportRow.REPNAME, reportRow.USERID), isHistRpt);
            }

            if (gpr3Epic1) // GPR3 Epic1
            {
                Dictionary<string, bool> criteria;
                using (ReportDataSet.ReportDetDataTable tempSvcCriteria = controller.ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    criteria = new Dictionary<string, bool>(tempSvcCriteria?.Count ?? 0);
                    if (tempSvcCriteria?.Count > 0)
                    {
                        foreach (ReportDataSet.ReportDetRow shipSvcOption in tempSvcCriteria)
                        {
                            criteria.Add(shipSvcOption.DESCRIP_LABEL.Substring(4), shipSvcOption.INIT_VAL.Equals("Y"));
                        }
                    }
                }

                List<string> servOpts;
                using (ShippingUtilsDataSet.ServiceOptionMappingDataTable scHd = controller.ShipUtilsAdapter.ListNewServiceOptions())
                {
                    servOpts = new List<string>(scHd.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in scHd)
                    {
                        servOpts.Add(row.SHIP_FLAG);
                    }
                }

                foreach (string so in servOpts)
                {
                    adShipDDataTable.Columns.Add(so, typeof(bool));
                    temadShipDDataTable.Columns.Add(so, typeof(bool));
                }

                {
                    // The package key column comes from the ADPackD schema, which also has an
                    // SHL_MASTER_NBR column.
                    string packageIdentifier = adShipDDataTable.SHL_MASTER_NBRColumn.ColumnName;
                    foreach (ReportDataSet.ADPackDRow row in adShipDDataTable)
                    {
                        bool fulfilled = true;
                        foreach (var so in servOpts)
                        {
                            ShippingDataSet.ServiceOptionsShipDataTable ret = controller.ShippingAdapter.DetailSvcOptionByCodeAndMaster(so.Substring(so.Length - 2), row[packageIdentifier].ToString());
                            bool val = ret?.Count > 0;
                            row[so] = val;
                            // As above, only options with a saved criterion can exclude a row, and
                            // the first disagreement stops the checks for that row.
                            if (criteria.Count > 0 && criteria.TryGetValue(so, out bool valCriteria) && val != valCriteria)
                            {
                                fulfilled = false;
                                break;
                            }
                        }
                        if (fulfilled) { temadShipDDataTable.ImportRow(row); }
                    }
                }
            }
            else
            {
                // Without the flag, the fetched ADPackD table is rendered unchanged.
                temadShipDDataTable = adShipDDataTable;
            }

            List<string> adReportFields = new List<string>();
            foreach (DataColumn column in adShipDDataTable.Columns)
            {
                adReportFields.Add(column.ColumnName);
            }
            // The field list includes any option columns added above, because it is read after
            // they were added.
            getADReportFields(reportRow.REPNAME, reportRow.USERID, adReportFields);
            if (lr != null)
            {
                // With a LocalReport the filtered view is rendered there; the stream is used only
                // when lr is null.
                generateAdvReportAsLocalReport(lr, temadShipDDataTable.DefaultView);
            }
            else if (stream != null)
            {
                generateAdvReportAsFixedLengthFileStream(stream, temadShipDDataTable.DefaultView);
            }
        }
    }
}
