/*
 * Builds the advanced shipment, proof-of-delivery, courier, visa, broker and sender reports, and
 * sends each one either to an RDLC LocalReport or to a fixed-length text stream. Every method
 * first resets the shared title, header, footer, multiLine and plLand fields and appends one
 * header and one footer entry to the rptheader and rptfooter lists. It then loads a typed table
 * from the report adapter, using a date mode where the report has one. When gpr3Epic1 is set, the
 * four shipment-based methods add one boolean column per service option and keep only the rows
 * that match the report's saved option criteria. Next, getADReportFields receives the table's
 * column names. Last, the DataView goes to one of the two generators.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Preperation of reports
    /// </summary>
    internal partial class Reports
    {
        #region Private Methods

        /// <summary>
        /// Set AD Ship Rate report
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="Mode">Mode is NumOfDays -> 1, From-To -> 2, All -> 0</param>
        /// <param name="NumDays">NumDays as integer</param>
        /// <param name="From">From date</param>
        /// <param name="To">To date</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADShipRateReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream)
        {
            // The method reads the report's layout settings from reportRow, fetches shipment rows
            // for the chosen date mode and may filter them by service option. It then hands a view
            // of the result to the LocalReport if one is given, and otherwise to the stream.
            DataView dView;
            List<string> rptfields = new List<string>();

            // The shared fields are cleared first so that a report with USE_HEAD or USE_FOOT off
            // records an empty string and does not reuse text left over from the previous report
            // built on this instance.
            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
            multiLine = false;

            title = reportRow.TITLE;

            ReportDataSet.ADShipmentDataTable ADSDT;
            // This empty table collects only the rows that pass the service option filter. When
            // gpr3Epic1 is off, it is replaced by the fetched table itself.
            ReportDataSet.ADShipmentDataTable tempADSDT = new ReportDataSet.ADShipmentDataTable();

            if (reportRow.USE_HEAD)
            {
                header = getReportHeader(reportRow.REPNAME, reportRow.USERID);
            }
            // The entry is appended even when the header is disabled, so each call adds exactly
            // one entry to rptheader and one to rptfooter.
            rptheader.Add(header);
            if (reportRow.USE_FOOT)
            {
                footer = getReportFooter(reportRow.REPNAME, reportRow.USERID);
            }
            rptfooter.Add(footer);
            multiLine = reportRow.MULTILINE;

            // Only an exact "L" sets plLand. Lowercase "l", any other code or an empty layout
            // leaves it false.
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            // Mode 1 passes only the day count as text, so NumDays 7 becomes "7" and both dates
            // are empty. Mode 2 passes From and To as year-month-day strings and no day count.
            // Mode 0 or any other value passes all three empty.
            if (Mode == 1)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipmentDataTable(true, NumDays.ToString(), String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), true, false);
            }
            else if (Mode == 2)
            {
                ADSDT = ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipmentDataTable(true, String.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), true, false);
            }
            else
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipmentDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), true, false);
            }

            // The service option block is skipped when the flag is off. In that case no option
            // columns are added and every fetched row is reported.
            if (gpr3Epic1)
            {
                Dictionary<string, bool> srvoptInitCriteria;
                using (var criteria = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    // A null criteria table counts as zero, which leaves the dictionary empty so
                    // that no row is excluded. Each key drops the first four characters of
                    // DESCRIP_LABEL, so "ABCDFLG1" becomes "FLG1". A label shorter than four
                    // characters throws, and two labels that give the same key make Add throw.
                    // Only an exact, case-sensitive "Y" counts as true.
                    int criteriaCount = criteria?.Count ?? 0;
                    srvoptInitCriteria = new Dictionary<string, bool>(criteriaCount);
                    if (criteriaCount > 0)
                        foreach (ReportDataSet.ReportDetRow cr in criteria)
                            srvoptInitCriteria.Add(cr.DESCRIP_LABEL.Substring(4), cr.INIT_VAL.Equals("Y"));
                }

                List<string> serviceOptions;
                // The SHIP_FLAG values name the extra columns and also serve as the dictionary
                // keys that are looked up for each option.
                using (var serviceOptionTable = ((IControllerBaseAdapters)this.controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    serviceOptions = new List<string>(serviceOptionTable.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionTable)
                        serviceOptions.Add(row.SHIP_FLAG);
                }

                foreach (string so in serviceOptions)
                {
                    // The same columns go on both tables so that ImportRow can copy the option
                    // values into the filtered table. A flag that matches an existing column name,
                    // or that repeats, makes Columns.Add throw.
                    ADSDT.Columns.Add(so, typeof(bool));
                    tempADSDT.Columns.Add(so, typeof(bool));
                }

                ShippingDataSet.ServiceOptionsShipDataTable temp;
                // The shipment master number in each row is the key used to look up that
                // shipment's service options.
                string rptColName = ADSDT.SHL_MASTER_NBRColumn.ColumnName;
                bool shipHasOpt, critHasInitVal, final;
                foreach (ReportDataSet.ADShipmentRow dr in ADSDT)
                {
                    shipHasOpt = true;
                    foreach (string s in serviceOptions)
                    {
                        // Only the last two characters of the flag are sent as the option code, so
                        // a flag shorter than two characters throws. This runs one lookup per
                        // option per row. For example, 50 rows and 4 options make up to 200 calls.
                        temp = ((IShippingC)((IControllerBaseAdapters)this.controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(s.Substring(s.Length-2), dr[rptColName].ToString());
                        // A null result compares as false through the lifted comparison, so the
                        // column becomes false rather than DBNull.
                        dr[s] = (temp?.Count > 0);
                        final = temp?.Count > 0;
                        // A row is dropped only when a criterion exists for this option and the
                        // row's value differs from it. Options without a criterion never drop a
                        // row. For example, with criteria {FLG1: true}, a shipment with no FLG1
                        // records gives false, which differs from true, so the row is excluded.
                        // The break leaves the later option columns of that row unset, but the row
                        // is not imported.
                        if (srvoptInitCriteria.Count > 0 && 
                            srvoptInitCriteria.TryGetValue(s, out critHasInitVal) && 
                            final != critHasInitVal)
                        { 
                            shipHasOpt = false;
                            break;
                        }
                    }
                    // ImportRow copies the row's values by column name, including the option
                    // columns filled in above, into the filtered table.
                    if (shipHasOpt)
                        tempADSDT.ImportRow(dr);
                }
            }
            else
            {
                // Without filtering, both variables refer to the same table, so the view below
                // shows every fetched row.
                tempADSDT = ADSDT;
            }
           
            // The field list comes from the unfiltered table. It still matches the filtered one
            // because both received the same option columns.
            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);
           
            // DefaultView carries no extra filter or sort here, so rows appear in the order the
            // adapter returned them or were imported.
            dView = tempADSDT.DefaultView;

            // A LocalReport takes precedence over the stream. When both are null, nothing is
            // rendered, but the shared fields and the header and footer lists have already been
            // updated.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }

        /// <summary>
        /// Set AD Ship POD report 
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="Mode">Mode is NumOfDays -> 1, From-To -> 2, All -> 0</param>
        /// <param name="NumDays">NumDays as integer</param>
        /// <param name="From">From date</param>
        /// <param name="To">To date</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADShipPODReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream)
        {
            // This method follows the same sequence as the shipment rate report over the
            // proof-of-delivery table. Its adapter call takes no trailing flags.
            DataView dView;
            List<string> rptfields = new List<string>();
            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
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

            // As in the rate report, only an exact "L" turns the landscape flag on.
            plLand = reportRow.PAGE_LAYOUT == "L" ? true : false;

            ReportDataSet.ADShipPODDataTable ADSDT;
            ReportDataSet.ADShipPODDataTable tempADSDT = new ReportDataSet.ADShipPODDataTable();

            // Only modes 1 and 2 are recognised here, and any other value, including 3, fetches
            // without a day count or date range.
            if (Mode == 1)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipPODDataTable(true, NumDays.ToString(), String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID));
            }
            else if (Mode == 2)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipPODDataTable(true, String.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID));
            }
            else
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipPODDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID));
            }

            // The criteria lookup, option columns and row filter match the rate report and depend
            // on the same REPNAME and USERID pair.
            if (gpr3Epic1)
            {
                Dictionary<string, bool> srvoptInitCriteria;
                using (var criteria = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    // A null criteria table gives an empty dictionary, and every row is then kept
                    // whatever options it has.
                    int criteriaCount = criteria?.Count ?? 0;
                    srvoptInitCriteria = new Dictionary<string, bool>(criteriaCount);
                    if (criteriaCount > 0)
                        foreach (ReportDataSet.ReportDetRow cr in criteria)
                            srvoptInitCriteria.Add(cr.DESCRIP_LABEL.Substring(4), cr.INIT_VAL.Equals("Y"));
                }

                List<string> serviceOptions;
                using (var serviceOptionTable = ((IControllerBaseAdapters)this.controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    serviceOptions = new List<string>(serviceOptionTable.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionTable)
                        serviceOptions.Add(row.SHIP_FLAG);
                }

                foreach (string so in serviceOptions)
                {
                    ADSDT.Columns.Add(so, typeof(bool));
                    tempADSDT.Columns.Add(so, typeof(bool));
                }

                ShippingDataSet.ServiceOptionsShipDataTable temp;
                string rptColName = ADSDT.SHL_MASTER_NBRColumn.ColumnName;
                bool shipHasOpt, critHasInitVal, final;
                foreach (ReportDataSet.ADShipPODRow dr in ADSDT)
                {
                    shipHasOpt = true;
                    foreach (string s in serviceOptions)
                    {
                        // Each POD row's master number is queried once for every service option
                        // code, made from the flag's last two characters.
                        temp = ((IShippingC)((IControllerBaseAdapters)this.controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(s.Substring(s.Length - 2), dr[rptColName].ToString());
                        dr[s] = (temp?.Count > 0);
                        final = temp?.Count > 0;
                        // The mismatch test stops at the first option that contradicts a saved
                        // criterion, so one mismatch is enough to exclude the shipment.
                        if (srvoptInitCriteria.Count > 0 &&
                            srvoptInitCriteria.TryGetValue(s, out critHasInitVal) &&
                            final != critHasInitVal)
                        {
                            shipHasOpt = false;
                            break;
                        }
                    }
                    // Rows that pass every criterion are copied with their option columns into the
                    // table that backs the view.
                    if (shipHasOpt)
                        tempADSDT.ImportRow(dr);
                }
            }
            else
            {
                tempADSDT = ADSDT;
            }

            // The column names include the added option flags when gpr3Epic1 is on, so
            // getADReportFields sees those as available fields.
            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);
          
            dView = tempADSDT.DefaultView;

            // Output goes to the LocalReport when present and otherwise to the stream. With
            // neither, no output is produced.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }

        /// <summary>
        /// Set AD Courier report
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="Mode">
        /// Mode is 
        /// NumOfDays -> 1
        /// From-To(Billing Rpt) -> 2
        /// From-To / PrtDate(Courier Manifest Rpt) -> 3
        /// All -> 0
        /// </param>
        /// <param name="NumDays">NumDays as integer</param>
        /// <param name="From">From date</param>
        /// <param name="To">To date</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADCourierReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream)
        {
            // This method builds the courier report. It shares the reset, fetch, filter and output
            // steps of the rate report and adds a third date mode.
            DataView dView;
            List<string> rptfields = new List<string>();
            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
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

            ReportDataSet.ADShipCourierDataTable ADSDT;
            ReportDataSet.ADShipCourierDataTable tempADSDT = new ReportDataSet.ADShipCourierDataTable();

            // Every branch passes a trailing date argument, which is empty except in mode 3.
            if (Mode == 1)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipCourierDataTable(true, NumDays.ToString(), String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }
            else if (Mode == 2)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipCourierDataTable(true, String.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }
            else if (Mode == 3)
            {
                // Mode 3 ignores NumDays, From and To. It sends empty range values and today's
                // date as year-month-day in the last argument, so the result depends on the local
                // clock when the report runs.
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipCourierDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
            }
            else
            {
                // Mode 0 and any unrecognised mode end up here with every date argument empty.
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipCourierDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }

            // Service option filtering applies to courier rows in the same way as in the shipment
            // reports.
            if (gpr3Epic1)
            {
                Dictionary<string, bool> srvoptInitCriteria;
                using (var criteria = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    int criteriaCount = criteria?.Count ?? 0;
                    srvoptInitCriteria = new Dictionary<string, bool>(criteriaCount);
                    if (criteriaCount > 0)
                        foreach (ReportDataSet.ReportDetRow cr in criteria)
                            srvoptInitCriteria.Add(cr.DESCRIP_LABEL.Substring(4), cr.INIT_VAL.Equals("Y"));
                }

                List<string> serviceOptions;
                using (var serviceOptionTable = ((IControllerBaseAdapters)this.controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    serviceOptions = new List<string>(serviceOptionTable.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionTable)
                        serviceOptions.Add(row.SHIP_FLAG);
                }

                foreach (string so in serviceOptions)
                {
                    ADSDT.Columns.Add(so, typeof(bool));
                    tempADSDT.Columns.Add(so, typeof(bool));
                }

                ShippingDataSet.ServiceOptionsShipDataTable temp;
                string rptColName = ADSDT.SHL_MASTER_NBRColumn.ColumnName;
                bool shipHasOpt, critHasInitVal, final;
                foreach (ReportDataSet.ADShipCourierRow dr in ADSDT)
                {
                    shipHasOpt = true;
                    foreach (string s in serviceOptions)
                    {
                        // The lookup uses the courier row's master number, so rows with the same
                        // master number get the same option values.
                        temp = ((IShippingC)((IControllerBaseAdapters)this.controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(s.Substring(s.Length - 2), dr[rptColName].ToString());
                        dr[s] = (temp?.Count > 0);
                        final = temp?.Count > 0;
                        // An option without a criterion entry never excludes the row, even when
                        // the dictionary holds other criteria.
                        if (srvoptInitCriteria.Count > 0 &&
                            srvoptInitCriteria.TryGetValue(s, out critHasInitVal) &&
                            final != critHasInitVal)
                        {
                            shipHasOpt = false;
                            break;
                        }
                    }
                    // Only rows that meet every saved criterion reach the filtered courier table.
                    if (shipHasOpt)
                        tempADSDT.ImportRow(dr);
                }
            }
            else
            {
                // With the flag off, the fetched courier table is reported as it is.
                tempADSDT = ADSDT;
            }

            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);

            dView = tempADSDT.DefaultView;

            // The generator choice and the case where both are null behave as in the other
            // reports.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }

        /// <summary>
        /// Set AD Visa report
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="Mode">
        /// Mode is 
        /// NumOfDays -> 1
        /// From-To(Billing Rpt) -> 2
        /// From-To / PrtDate(Courier Manifest Rpt) -> 3
        /// All -> 0
        /// </param>
        /// <param name="NumDays">NumDays as integer</param>
        /// <param name="From">From date</param>
        /// <param name="To">To date</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADVISAReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr, Stream stream)
        {
            // This method builds the visa report from the visa main table. Its mode handling is
            // the same as the courier report, including the today-based mode 3.
            DataView dView;
            List<string> rptfields = new List<string>();
            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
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

            ReportDataSet.ADShipVisaMainDataTable ADSDT;
            ReportDataSet.ADShipVisaMainDataTable tempADSDT = new ReportDataSet.ADShipVisaMainDataTable();

            // Mode 1 sends the day count as text, for example NumDays 30 becomes "30", with empty
            // dates and an empty trailing date.
            if (Mode == 1)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipVISAMainDataTable(true, NumDays.ToString(), String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }
            else if (Mode == 2)
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipVISAMainDataTable(true, String.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"), this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }
            else if (Mode == 3)
            {
                // Today's date is computed when the call runs, so a report generated just after
                // midnight uses the new day.
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipVISAMainDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
            }
            else
            {
                ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADShipVISAMainDataTable(true, String.Empty, String.Empty, String.Empty, this.formFilterStr(reportRow.REPNAME, reportRow.USERID), this.formSortOrder(reportRow.REPNAME, reportRow.USERID), String.Empty);
            }

            // The option columns and criteria filter are applied to visa rows exactly as in the
            // other shipment-based reports.
            if (gpr3Epic1)
            {
                Dictionary<string, bool> srvoptInitCriteria;
                using (var criteria = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetSvcOptionCriteria(reportRow.REPNAME, reportRow.USERID))
                {
                    int criteriaCount = criteria?.Count ?? 0;
                    srvoptInitCriteria = new Dictionary<string, bool>(criteriaCount);
                    if (criteriaCount > 0)
                        foreach (ReportDataSet.ReportDetRow cr in criteria)
                            srvoptInitCriteria.Add(cr.DESCRIP_LABEL.Substring(4), cr.INIT_VAL.Equals("Y"));
                }

                List<string> serviceOptions;
                using (var serviceOptionTable = ((IControllerBaseAdapters)this.controller).ShipUtilsAdapter.ListNewServiceOptions())
                {
                    serviceOptions = new List<string>(serviceOptionTable.Count);
                    foreach (ShippingUtilsDataSet.ServiceOptionMappingRow row in serviceOptionTable)
                        serviceOptions.Add(row.SHIP_FLAG);
                }

                foreach (string so in serviceOptions)
                {
                    ADSDT.Columns.Add(so, typeof(bool));
                    tempADSDT.Columns.Add(so, typeof(bool));
                }

                ShippingDataSet.ServiceOptionsShipDataTable temp;
                string rptColName = ADSDT.SHL_MASTER_NBRColumn.ColumnName;
                bool shipHasOpt, critHasInitVal, final;
                foreach (ReportDataSet.ADShipVisaMainRow dr in ADSDT)
                {
                    shipHasOpt = true;
                    foreach (string s in serviceOptions)
                    {
                        // An empty or null master number is still sent as a string key, and an
                        // empty lookup result marks that option false for the row.
                        temp = ((IShippingC)((IControllerBaseAdapters)this.controller).ShippingAdapter).DetailSvcOptionByCodeAndMaster(s.Substring(s.Length - 2), dr[rptColName].ToString());
                        dr[s] = (temp?.Count > 0);
                        final = temp?.Count > 0;
                        // A row kept here has option columns that all agree with the saved
                        // criteria, or have none.
                        if (srvoptInitCriteria.Count > 0 &&
                            srvoptInitCriteria.TryGetValue(s, out critHasInitVal) &&
                            final != critHasInitVal)
                        {
                            shipHasOpt = false;
                            break;
                        }
                    }
                    // ImportRow keeps the values of the added boolean columns because the filtered
                    // visa table has the same columns.
                    if (shipHasOpt)
                        tempADSDT.ImportRow(dr);
                }
            }
            else
            {
                tempADSDT = ADSDT;
            }

            // The field names are taken after the option columns are added, so they appear in the
            // list that getADReportFields receives.
            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);

            dView = tempADSDT.DefaultView;

            // The view over the filtered visa table goes to whichever output target is non-null,
            // with the LocalReport checked first.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }

        /// <summary>
        /// Set AD Brokers report
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADBrokersReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
        {
            // This method builds the broker report with no date mode and no service option
            // filtering. Every fetched row is reported after the shared fields are reset.
            DataView dView;
            List<string> rptfields = new List<string>();

            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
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

            // This report uses the three-argument formFilterStr with true and uses formSortStr
            // rather than formSortOrder. Both results go straight to the broker adapter query.
            ReportDataSet.ADBrokersDataTable ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADBrokersDataTable(this.formFilterStr(reportRow.REPNAME, reportRow.USERID, true), this.formSortStr(reportRow.REPNAME, reportRow.USERID));

            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            // Only the broker table's own columns are offered as report fields, because no option
            // columns are added here.
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);

            dView = ADSDT.DefaultView;

            // Output follows the same LocalReport-first rule. When both targets are null, the
            // broker table is fetched but not rendered.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }

        /// <summary>
        /// Set AD Senders report
        /// </summary>
        /// <param name="reportRow">report row</param>
        /// <param name="lr">lr as LocalReport</param>
        /// <param name="stream">stream as Stream</param>
        private void setADSendersReport(ReportDataSet.ReportRow reportRow, LocalReport lr, Stream stream)
        {
            // This method builds the sender report in the same way as the broker report, with the
            // same filter and sort helpers and no option filtering.
            DataView dView;
            List<string> rptfields = new List<string>();

            title = String.Empty;
            header = String.Empty;
            footer = String.Empty;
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

            // The sender rows come back already filtered and sorted by the adapter from the saved
            // report settings. The view below adds no filtering or sorting of its own.
            ReportDataSet.ADSendersDataTable ADSDT = ((IControllerBaseAdapters)this.controller).ReportAdapter.GetADSendersDataTable(this.formFilterStr(reportRow.REPNAME, reportRow.USERID, true), this.formSortStr(reportRow.REPNAME, reportRow.USERID));

            foreach (DataColumn dc in ADSDT.Columns)
            {
                rptfields.Add(dc.ColumnName);
            }
            getADReportFields(reportRow.REPNAME, reportRow.USERID, rptfields);

            // The view covers the whole fetched sender table.
            dView = ADSDT.DefaultView;

            // As in every method here, a non-null LocalReport wins over the stream, and with
            // neither nothing is written.
            if (lr != null)
                generateAdvReportAsLocalReport(lr, dView);
            else if (stream != null)
                generateAdvReportAsFixedLengthFileStream(stream, dView);
        }
        #endregion
    }
}
