/*
 * Builds the end-of-day and standard reports for the print-label client as members of the partial
 * class Reports. PrintEODReports runs printing and then exporting, and turns any exception into a
 * false result. isThereAnyDataInReport decides for each report row whether it has data worth
 * producing. setModeDayStartEnd turns a row's date settings into the shared fields iMode,
 * iNumDays, StartDate and EndDate. The set*Report methods load an embedded RDLC definition into a
 * LocalReport, set its parameters, fetch a data table for mode 1 (last N days), 2 (date range) or
 * 3 (today), and attach that table as a data source.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    partial class Reports
    {
        /// <summary>
        /// Prints and then exports the end-of-day reports for the given upload type, returning true
        /// only when both steps finish without an exception. On failure the exception goes to
        /// ControllerBase.HandleException and noCourierReportAvailable is forced to false, so
        /// callers should not treat the flag as meaningful when the result is false.
        /// </summary>
        internal bool PrintEODReports(string uploadTypeVal, out bool noCourierReportAvailable)
        {
            #region Print
            try
            {
                printEOD(uploadTypeVal, out noCourierReportAvailable);
                // Export runs only after printing succeeded; an exception from printEOD skips it
                // entirely.
                exportEOD(uploadTypeVal);
                return true;
            }
            catch (Exception ex)
            {
                ControllerBase.HandleException(ref ex);
                // An out parameter must be assigned on every path, including this one, even if
                // printEOD had already set it before throwing.
                noCourierReportAvailable = false;
                return false;
            }
            #endregion
        }

        /// <summary>
        /// Decides whether a shipment matches the requested direction by comparing the sender's and
        /// the recipient's country strings. With isDomestic true it returns true when they are
        /// equal; with false, when they differ. string.Equals is ordinal and case-sensitive, so
        /// values that differ only in case count as different countries. Each call makes two
        /// adapter lookups.
        /// </summary>
        private bool isCorrectShipmentType(bool isDomestic, Guid senderId, Guid recipientId)
        {
            string senderCountry = controller.SenderAdapter.GetSenderCountry(senderId);
            string recipientCountry = controller.RecipientAdapter.GetRecipientCountry(recipientId);

            if (isDomestic)
            {
                return senderCountry.Equals(recipientCountry);
            }
            else
            {
                return !senderCountry.Equals(recipientCountry);
            }

        }

        /// <summary>
        /// Returns whether a report row has data worth printing today. Count-based reports query
        /// the adapter with today's date formatted as yyyy-MM-dd. The names grouped as always
        /// having data, and any name not listed, return true without a query.
        /// noCourierReportAvailable is passed by ref and is only ever set to true here, never
        /// cleared, so a caller looping over rows keeps the flag once any courier count is zero.
        /// </summary>
        private bool isThereAnyDataInReport(ReportDataSet.ReportRow iRow, string uploadType, ref bool noCourierReportAvailable)
        {
            bool bAdd = false;
            switch (iRow.REPNAME)
            {
                case "COURIER REPORT":
                    {
                        int recCount = controller.ReportAdapter.CountCourierReport(uploadType, true, string.Empty, string.Empty, string.Empty,
                                                formFilterStr(iRow.REPNAME, iRow.USERID, true), formSortStr(iRow.REPNAME, iRow.USERID),
                                                DateTime.Today.ToString("yyyy-MM-dd"));
                        // A zero count leaves the courier report out and records that fact in the
                        // ref flag for the caller.
                        if (recCount > 0)
                        {
                            bAdd = true;
                        }
                        else
                        {
                            noCourierReportAvailable = true;
                        }
                        break;
                    }
                case "COMMODITY":
                    {
                        int count = controller.ReportAdapter.CountCommodities();
                        if (count > 0)
                        {
                            bAdd = true;
                        }
                        break;
                    }
                //for following reports there will always be data: VISA REPORT, SHIPMENT REPORT, POD REPORT, SHIPMENT HISTORY REPORT, INDIA RATE OVERVIEW
                case "VISA":
                case "POD":
                case "SHIPMENT":
                case "SHIPMENT HISTORY":
                case "RATE OVERVIEW":
                    {
                        bAdd = true;
                        break;
                    }
                case "INDIA SHIP SUMMARY":
                    {
                        // This count calls formFilterStr with only two arguments, unlike the
                        // courier and delivery manifest counts, which pass true as a third. It is
                        // included only when the count is positive.
                        int recCount = controller.ReportAdapter.CountIndiaShipSummaryReport(true, string.Empty, string.Empty, string.Empty, formFilterStr(iRow.REPNAME, iRow.USERID), formSortStr(iRow.REPNAME, iRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
                        if (recCount > 0)
                        {
                            bAdd = true;
                        }

                        break;
                    }
                case "DELIVERY MANIFEST":
                    {
                        // Upload type "I" never produces a delivery manifest, and no count is
                        // queried for it. For any other type the manifest is included only if its
                        // count for today is positive.
                        if (uploadType.Equals("I"))
                        {
                            bAdd = false;
                        }
                        else
                        {
                            int recCount = controller.ReportAdapter.CountDetailedDeliveryManifestReport(true, string.Empty, string.Empty, string.Empty,
                                                formFilterStr(iRow.REPNAME, iRow.USERID, true), formSortStr(iRow.REPNAME, iRow.USERID),
                                                DateTime.Today.ToString("yyyy-MM-dd"));
                            if (recCount > 0)
                            {
                                bAdd = true;
                            }
                        }

                        break;
                    }
                // Report names not matched above are included without any count check.
                default:
                    {
                        bAdd = true;
                        break;
                    }
            }
            return bAdd;
        }

        /// <summary>
        /// Resets the shared mode fields and picks the row to read: the caller's row for EOD,
        /// otherwise a fresh copy loaded by report name and user. It then derives iMode, iNumDays,
        /// StartDate and EndDate from that row. Mode 0 remains when D_ENTRY is false, when SEL_D
        /// holds a code other than D, W, M, S or R, or when neither DAYS, SEL_D nor FROM_D is
        /// usable. The returned row is the one the settings were read from.
        /// </summary>
        private ReportDataSet.ReportRow setModeDayStartEnd(ReportDataSet.ReportRow iRow, bool eod)
        {
            // All four fields are reset first so values from a previous report never carry into
            // this one; StartDate and EndDate default to today.
            iNumDays = 0;
            StartDate = DateTime.Today;
            EndDate = DateTime.Today;
            iMode = 0;

            ReportDataSet.ReportRow reportRow;
            if (eod)
            {
                //print/export from EOD days field (today) setting
                reportRow = iRow;
            }
            else
            {
                //print/export from db
                ReportDataSet.ReportDataTable reportTable = controller.ReportAdapter.ReportDetail(iRow.REPNAME, iRow.USERID);
                // A report with no stored detail row cannot be configured, so it raises an
                // unknown-key exception instead of falling back to defaults.
                if (reportTable.Count == 0)
                {
                    throw new PriraVikUnknownKeyException(reportTable.TableName, iRow.REPNAME, null, null);
                }
                else
                {
                    reportRow = reportTable[0];
                }
            }

            //following code is based on Generic_Report_Specification.doc
            if (reportRow.D_ENTRY)
            {
                // A non-negative DAYS value takes priority over SEL_D and FROM_D/TO_D and returns
                // at once. Example: DAYS 5 gives iMode 1 with iNumDays 5; DAYS 0 gives iMode 3
                // (today).
                if (!reportRow.IsDAYSNull())
                {
                    decimal dDays;
                    if ((!string.IsNullOrEmpty(reportRow.DAYS.ToString()))
                        && (Decimal.TryParse(reportRow.DAYS.ToString(), out dDays))
                        && (dDays >= 0))
                    {
                        // The decimal check accepts fractional values, but Int32.TryParse rejects
                        // them and leaves iNumDays at 0. A fractional DAYS such as 2.5 therefore
                        // ends in mode 3 rather than mode 1.
                        Int32.TryParse(reportRow.DAYS.ToString(), out iNumDays);

                        iMode = iNumDays > 0 ? 1 : 3;

                        return reportRow;
                    }
                }

                // Without a usable DAYS value, the SEL_D code chooses the period. D, W and M map
                // to the last 1, 7 and 30 days. S and R use the stored dates, and an unrecognised
                // code leaves the mode at 0.
                if (!reportRow.IsSEL_DNull() && !string.IsNullOrEmpty(reportRow.SEL_D))
                {
                    switch (reportRow.SEL_D)
                    {
                        case "D":
                            {
                                iMode = 1;
                                iNumDays = 1;
                                break;
                            }
                        case "W":
                            {
                                iMode = 1;
                                iNumDays = 7;
                                break;
                            }
                        case "M":
                            {
                                iMode = 1;
                                iNumDays = 30;
                                break;
                            }
                        // S (mode 2) tolerates a missing bound: whichever of FROM_D and TO_D is
                        // null stays at today. With only FROM_D set, the range runs from that date
                        // up to today.
                        case "S":
                            {
                                iMode = 2;
                                if (!reportRow.IsFROM_DNull())
                                {
                                    StartDate = reportRow.FROM_D;
                                }

                                if (!reportRow.IsTO_DNull())
                                {
                                    EndDate = reportRow.TO_D;
                                }

                                break;
                            }
                        // R needs both bounds. If either is missing, it falls back to the last
                        // single day instead of a half-open range.
                        case "R":
                            {
                                if ((!reportRow.IsFROM_DNull()) && (!reportRow.IsTO_DNull()))
                                {
                                    StartDate = reportRow.FROM_D;
                                    EndDate = reportRow.TO_D;
                                    iMode = 2;
                                }
                                else
                                {
                                    iMode = 1;
                                    iNumDays = 1;
                                }
                                break;
                            }
                    }
                }
                else
                {
                    // With no SEL_D code, FROM_D alone is enough for a range that ends today, or
                    // ends at TO_D when that is set too. Without FROM_D the mode stays 0.
                    if (!reportRow.IsFROM_DNull())
                    {
                        iMode = 2;
                        StartDate = reportRow.FROM_D;
                        if (!reportRow.IsTO_DNull())
                        {
                            EndDate = reportRow.TO_D;
                        }
                    }
                }
            }

            return reportRow;
        }

        #region reports related methods

        /// <summary>
        /// Configures the LocalReport for the shipment report. It loads ShipmentRpt.rdlc, sets the
        /// title and date-format parameters and fetches shipments for the given mode. It fills in
        /// missing descriptions from commodity data before binding the table. StatFlag is passed
        /// straight through to the adapter.
        /// </summary>
        private void setShipmentReport(ReportDataSet.ReportRow reportRow, bool StatFlag, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            // The definition is set before SetParameters, because LocalReport checks the parameter
            // names against the loaded definition.
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.ShipmentRpt.rdlc";
            ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new[] { title, fmtDate });
            lr.DisplayName = "ShipmentRpt";

            ReportDataSet.ShipmentDataTable dt;
            // All three branches pass the same filter and sort; only the period arguments differ.
            // Mode 1 sends the day count as a string, mode 2 sends both dates as yyyy-MM-dd, and
            // the remaining case sends neither.
            if (Mode == 1) // num days
            {
                dt = controller.ReportAdapter.GetShipmentDataTable(StatFlag, NumDays.ToString(), string.Empty, string.Empty,
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, false, true);
            }
            else if (Mode == 2) // date range
            {
                dt = controller.ReportAdapter.GetShipmentDataTable(StatFlag, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, false, true);

            }
            else // today
            {
                // Any mode other than 1 or 2 reaches this branch. Debug.Assert is compiled only
                // into debug builds, so release builds run this query for any such mode.
                System.Diagnostics.Debug.Assert(Mode == 3, "mode should be 3");
                dt = controller.ReportAdapter.GetShipmentDataTable(StatFlag, string.Empty, string.Empty, string.Empty,
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, false, true);
            }

            foreach ( ReportDataSet.ShipmentRow dr in dt)
            {
                // Rows that already carry a description are left alone; for the others, the
                // description is rebuilt from the shipment's commodity rows.
                if (dr.IsDESCRIPNull())
                {
                    StringBuilder sb = new StringBuilder();
                    using (IPDReportsDataSet.CRNCommodityDataTable comodityTable = controller.IPDReportAdapter.GetCommodityDataByIPDMasterAWBID(dr.SHIPMEN_ID))
                    {
                        foreach (IPDReportsDataSet.CRNCommodityRow comodityRow in comodityTable)
                        {
                            if (!comodityRow.IsDESCRIPNull())
                            {
                                // Each non-null commodity description is followed by CRLF, so
                                // "Books" and "Pens" give "Books\r\nPens\r\n"; null descriptions
                                // are skipped.
                                sb.AppendFormat("{0}\r\n", comodityRow.DESCRIP);
                            }
                        }
                    }        

                    // The row is written even when no commodity text was found, so DESCRIP becomes
                    // an empty string rather than staying null.
                    dr.DESCRIP = sb.ToString();
                }
            }

            // The data source name has to match the dataset name declared in ShipmentRpt.rdlc;
            // DefaultView exposes the rows with their filled-in descriptions.
            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipmentDataTable", dt.DefaultView));
        }

        /// <summary>
        /// Follows the same steps as setShipmentReport for the shipment history report, using
        /// ShipHistRpt.rdlc and the SDShipHist table. The adapter's first flag is fixed to false,
        /// and the shipment-history sort order is used.
        /// </summary>
        private void setShipHistoryReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            //New shipment history reports
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.ShipHistRpt.rdlc";
            ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new[] { title, fmtDate });
            lr.DisplayName = "ShipHistoryRpt";

            ReportDataSet.SDShipHistDataTable dt;
            if (Mode == 1) // num days
            {
                dt = controller.ReportAdapter.GetShipHistDataTable(false, NumDays.ToString(), string.Empty, string.Empty,
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);
            }
            else if (Mode == 2) // date range
            {
                dt = controller.ReportAdapter.GetShipHistDataTable(false, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);

            }
            else // today
            {
                System.Diagnostics.Debug.Assert(Mode == 3, "mode should be 3");
                dt = controller.ReportAdapter.GetShipHistDataTable(false, string.Empty, string.Empty, string.Empty,
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSHSortOrder(reportRow.REPNAME, reportRow.USERID), false, true);
            }

            // Missing descriptions are filled from commodity rows exactly as in the shipment
            // report, with CRLF after each non-null entry.
            foreach (ReportDataSet.SDShipHistRow dr in dt)
            {
                if (dr.IsDESCRIPNull())
                {
                    StringBuilder sb = new StringBuilder();
                    using (IPDReportsDataSet.CRNCommodityDataTable comodityTable = controller.IPDReportAdapter.GetCommodityDataByIPDMasterAWBID(dr.SHIPMEN_ID))
                    {
                        foreach (IPDReportsDataSet.CRNCommodityRow comodityRow in comodityTable)
                        {
                            if (!comodityRow.IsDESCRIPNull())
                            {
                                sb.AppendFormat("{0}\r\n", comodityRow.DESCRIP);
                            }
                        }
                    }

                    dr.DESCRIP = sb.ToString();
                }
            }

            // The table is registered under the ShipmentDataTable source name, so ShipHistRpt.rdlc
            // has to declare its dataset under that same name.
            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipmentDataTable", dt.DefaultView));
        }

        /// <summary>
        /// Builds the rate report, which carries a subreport. The main data comes from the shipment
        /// query with the first flag true and formSortStr ordering. The surcharge table is loaded
        /// separately and kept for the subreport.
        /// </summary>
        private void setShipRateReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            // The handler is attached here so that the subreport can be given its data when
            // LocalReport raises SubreportProcessing during processing.
            lr.SubreportProcessing += new SubreportProcessingEventHandler(subReportProcessingEventHandler);
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.ShipRateRpt.rdlc";
            ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new[] { title, fmtDate });
            lr.DisplayName = "ShipRateRpt";

            ReportDataSet.ShipmentDataTable dt;
            if (Mode == 1) // num days
            {
                dt = dt = controller.ReportAdapter.GetShipmentDataTable(true, NumDays.ToString(), string.Empty, string.Empty,
                                                                        formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                        formSortStr(reportRow.REPNAME, reportRow.USERID), true, false, false);
            }
            else if (Mode == 2) // date range
            {
                dt = dt = controller.ReportAdapter.GetShipmentDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                                                                        formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                        formSortStr(reportRow.REPNAME, reportRow.USERID), true, false, false);

            }
            else // today
            {
                System.Diagnostics.Debug.Assert(Mode == 3, "mode should be 3");
                dt = controller.ReportAdapter.GetShipmentDataTable(true, string.Empty, string.Empty, string.Empty,
                                                                   formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                   formSortStr(reportRow.REPNAME, reportRow.USERID), true, false, false);
            }

            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipmentDataTable", dt.DefaultView));
            ReportDataSet.ShipSurchargesDataTable surTable = controller.ReportAdapter.GetShipSurchargesDataTable();
            // The surcharge source is not added to lr.DataSources; it is only stored in the shared
            // field, which each call to this method overwrites.
            surchargesSubReportDataSource = new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipSurchargesDataTable", surTable.DefaultView);
        }

        /// <summary>
        /// Configures the proof-of-delivery report from PODRpt.rdlc, using the same
        /// mode-to-argument mapping as the other reports and formSortStr ordering. The fetched rows
        /// are bound unchanged.
        /// </summary>
        private void setShipPODReport(ReportDataSet.ReportRow reportRow, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.PODRpt.rdlc";
            ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
            ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);
            lr.SetParameters(new[] { title, fmtDate });
            lr.DisplayName = "PODRpt";

            ReportDataSet.ShipPODDataTable dt;
            if (Mode == 1) // num days
            {
                dt = controller.ReportAdapter.GetShipPODDataTable(true, NumDays.ToString(), string.Empty, string.Empty,
                                                                  formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                  formSortStr(reportRow.REPNAME, reportRow.USERID));
            }
            else if (Mode == 2) // date range
            {
                dt = controller.ReportAdapter.GetShipPODDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                                                                  formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                  formSortStr(reportRow.REPNAME, reportRow.USERID));
            }
            else // today
            {
                System.Diagnostics.Debug.Assert(Mode == 3, "mode should be 3");
                dt = controller.ReportAdapter.GetShipPODDataTable(true, string.Empty, string.Empty, string.Empty,
                                                                  formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                  formSortStr(reportRow.REPNAME, reportRow.USERID));
            }

            lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipPODDataTable", dt.DefaultView));
        }

        /// <summary>
        /// Builds the courier report. It fetches courier rows for the mode, drops rows whose
        /// direction does not match the upload type, and totals packages and weight. It then passes
        /// those totals and the contact details from the first row of the visible sender list as
        /// parameters. The sender table is read before the try block so that the finally clause can
        /// dispose it whatever happens in between.
        /// </summary>
        private void setCourierReport(ReportDataSet.ReportRow reportRow, string uploadType, int Mode, int NumDays, DateTime From, DateTime To, LocalReport lr)
        {
            //following code has to be kept same as courier report code printing from Utilities screen!!!

            lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.CourierRpt.rdlc";
            // TotalWeightInKG accumulates rows weighed in kilograms and TWInLB rows weighed in
            // pounds; TWInKG only holds the current row's dimensional weight.
            decimal TotalWeightInKG = 0M, TWInKG = 0M, TWInLB = 0M;
            int TotalPackages = 0;
            string ShipDate = null;
            string tWType = "K";

            ShippingDataSet.SenderDataTable sd = controller.SenderAdapter.SenderListByVisibility();
            try
            {
                ReportDataSet.ShipCourierDataTable dt;

                if (Mode == 1) // num days
                {
                    dt = controller.ReportAdapter.GetShipCourierDataTable(true, NumDays.ToString(), string.Empty, string.Empty,
                                                                     formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                     formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
                }
                else if (Mode == 2) // date range
                {
                    dt = controller.ReportAdapter.GetShipCourierDataTable(true, string.Empty, From.ToString("yyyy-MM-dd"), To.ToString("yyyy-MM-dd"),
                                                                     formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                     formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);

                }
                else if (Mode == 3) // today
                {
                    // Only mode 3 sends today's date in the last argument. Mode 0 and any other
                    // value go to the final branch with no period arguments at all.
                    dt = controller.ReportAdapter.GetShipCourierDataTable(true, string.Empty, string.Empty, string.Empty,
                                                                     formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                     formSortStr(reportRow.REPNAME, reportRow.USERID), DateTime.Today.ToString("yyyy-MM-dd"));
                }
                else
                {
                    dt = controller.ReportAdapter.GetShipCourierDataTable(true, string.Empty, string.Empty, string.Empty,
                                                                    formFilterStr(reportRow.REPNAME, reportRow.USERID, true),
                                                                    formSortStr(reportRow.REPNAME, reportRow.USERID), string.Empty);
                }

                System.Collections.Generic.List<ReportDataSet.ShipCourierRow> drlst = new System.Collections.Generic.List<ReportDataSet.ShipCourierRow>();
                // Upload type A keeps every row. D keeps domestic rows and any other type keeps
                // international ones. Mismatches are collected first and removed after the loop,
                // because a collection cannot be changed while foreach enumerates it.
                if (!uploadType.Equals("A"))
                {
                    foreach (ReportDataSet.ShipCourierRow dr in dt.Rows)
                    {
                        if (!isCorrectShipmentType(uploadType.Equals("D"), dr.SHL_SENDER_ID, dr.SHL_RECIPIENT_ID))
                        {
                            drlst.Add(dr);
                        }
                    }
                }

                foreach (ReportDataSet.ShipCourierRow dr in drlst)
                {
                    dt.Rows.Remove(dr);
                }

                // TotalPackages is the number of rows left after filtering, assigned inside the
                // condition itself.
                if ((TotalPackages = dt.Count) > 0)
                {
                    foreach (ReportDataSet.ShipCourierRow dr in dt)
                    {
                        // Weight is added only from rows where SHL_MASTER_NBR equals
                        // PAL_CROSS_NBR; other rows still count toward TotalPackages. Each
                        // contributing row adds the larger of its total weight and its dimensional
                        // weight, which counts as zero when null.
                        if (dr.SHL_MASTER_NBR.Equals(dr.PAL_CROSS_NBR))
                        {
                            TWInKG = (!dr.IsSHL_DIM_WEIGHTNull()) ? dr.SHL_DIM_WEIGHT : decimal.Zero;

                            if (dr.SHL_WEIGHT_TYPE.Equals("K"))
                            {
                                TotalWeightInKG = TotalWeightInKG + (Math.Max(dr.SHL_TOT_WEIGHT, TWInKG));
                            }
                            else
                            {
                                TWInLB = TWInLB + (Math.Max(dr.SHL_TOT_WEIGHT, TWInKG));
                            }
                        }

                        // ShipDate is taken from the first row in table order.
                        if (ShipDate == null)
                            ShipDate = dr.SHL_SHIP_DATE.ToString();
                    }

                    // If only pound weights were found, the total is shown in pounds with type L.
                    // Otherwise pounds are converted with PoundToKilo to two decimals and added to
                    // the kilograms, with type K. Example: 10 kg and 22 lb give 10 plus the
                    // converted 22 lb as K; only 22 lb gives 22 as L; no weight gives 0 as K.
                    if (TotalWeightInKG.Equals(decimal.Zero) && TWInLB > decimal.Zero)
                    {
                        TotalWeightInKG = TWInLB;
                        tWType = "L";
                    }
                    else
                    {
                        TotalWeightInKG = (TWInLB > decimal.Zero) ? TotalWeightInKG + Conversion.PoundToKilo(TWInLB, 2) : TotalWeightInKG;
                        tWType = "K";
                    }
                }
                else
                {
                    // With no rows left after filtering, ShipDate is set to the current date and
                    // time.
                    ShipDate = DateTime.Now.ToString();
                }

                ReportParameter title = new ReportParameter("ReportTitle", reportRow.TITLE);
                ReportParameter weight = new ReportParameter("TotalWeight", TotalWeightInKG.ToString());
                ReportParameter PackCount = new ReportParameter("TotalPackages", TotalPackages.ToString());
                ReportParameter Date = new ReportParameter("ShipDate", ShipDate);
                ReportParameter Type = new ReportParameter("WeightType", tWType);
                // Sender name, department and phone come from the first row of the visible sender
                // list; a null department becomes an empty string.
                ReportParameter sndrName = new ReportParameter("SenderName", sd[0].CONT_NAME);
                ReportParameter sndrDept = new ReportParameter("Department", (sd[0].IsDEPT_NAMENull()) ? string.Empty : sd[0].DEPT_NAME);
                ReportParameter sndrPhone = new ReportParameter("Phone", sd[0].F_PHONE);
                ReportParameter fmtDate = new ReportParameter("DateFormat", showReportDateFormat);

                lr.SetParameters(new[] { title, weight, PackCount, Date, Type, sndrName, sndrDept, sndrPhone, fmtDate });
                lr.DisplayName = "CourierRpt";

                // addETDDocType receives the filtered table before it is bound, so it works on the
                // same rows the report shows.
                addETDDocType(dt);

                lr.DataSources.Add(new ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_ShipCourierDataTable", dt.DefaultView));
            }
            finally
            {
                // Disposes the sender table after the report is set up and also when an exception
                // is thrown.
                if (sd != null)
                    sd.Dispose();
            }
        }
        #endregion
    }
}
