/*
 * Builds RDLC LocalReport objects for shipping reports and prints or exports them: ADR
 * dangerous-goods declarations, VISA manifests, end-of-day print and export batches, and Indian
 * commercial invoices. Report definition rows from controller.ReportAdapter decide which layout is
 * used. Printer, copy count and orientation come from per-report print settings when the caller
 * supplies none. Main data is added to lr.DataSources, but subreport data is kept in instance
 * fields, which are set just before printing. A default-meter flag read at construction, and again
 * in InitReport, switches the VISA layout and handling-code text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.P;
using PriraVik.Solbeno.ShipEngine.Entities.Shipping.G;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ClerkDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.Shipping.IP;
using ExportDataSet = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSet;
using Microsoft.Reporting.WinForms;
using ReportParameter = Microsoft.Reporting.WinForms.ReportParameter;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common.Contracts.EouAndStaging;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Integration.Common.Reporting;
using PriraVik.Solbeno.ApplicationEngine.Shared.Enums;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Extension.GlobalPosting;

#region

using ExcelDataReader;

#endregion

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    internal partial class Reports
    {
        #region Constructors

        internal Reports(IControllerBase controller, Settings settings)
        {
            this.controller = controller;
            this.settings = settings;
            // Table and field names are split on a dot, so "TABLE.FIELD" splits into "TABLE" and
            // "FIELD".
            tableFieldSeparator = '.';
            tableFieldSplitArray = new[] { '.' };
            // Must run after controller is assigned, because it queries controller.UtilityAdapter.
            readInitiativeControls();
        }

        #endregion

        #region Public Methods
        private void readInitiativeControls()
        {
            // Only meters matching the default flag are listed, and only the first row is
            // consulted below.
            UtilityDataSet.MeterDataTable meterDataTable = controller.UtilityAdapter.MeterListByDefaultFlag(true);
            // A null table makes the lifted comparison null > 0, which is false, so a missing or
            // empty meter list leaves the flag false.
            gpr3Epic1 = meterDataTable?.Count > 0 ? meterDataTable[0].IsGPR3_OFFERING_SVCOPTIONenabled : false;


        }

        /// <summary>
        /// Prints the ADR dangerous-goods shipper's declaration for one AWB on the label printer.
        /// It returns without printing when the AWB has no declaration rows.
        /// </summary>
        internal void PrintADRShippersDeclarationDG(string AWB)
        {
            ReportDataSet.ADRShippersDeclarationDGDataTable adrDeclarationTable = controller.ReportAdapter.GetADRShippersDeclarationDGDataTableByAWB(AWB);
            if (adrDeclarationTable.Count.Equals(0))
            {
                return;
            }

            // The ADR DG definition row is only checked for existence. Its contents are not used,
            // and the table is disposed before the report is built.
            using (ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportDetail("ADR DG", "SU"))
            {

                if (report.Count.Equals(0))
                {
                    throw new PriraVikUnknownKeyException(report.TableName, "ADR DG");
                }
            }
            using (LocalReport lr = new LocalReport())
            {
                // Attached before data sources are set, so subreport requests raised while
                // printing reach the handler.
                lr.SubreportProcessing += subReportProcessingEventHandler;
                lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile.ADRShippersDeclarationDGRpt.rdlc";
                ReportDataSet.ADRShippersDGCOMDataTable adrDGCom = controller.ReportAdapter.GetADRShippersDGCOMDataTable(AWB);
                // With no commodity rows, one placeholder row is added, with an empty Guid and an
                // empty master number. The subreport then still has a row to bind to.
                if (adrDGCom.Count.Equals(0))
                {
                    ReportDataSet.ADRShippersDGCOMRow row = adrDGCom.NewADRShippersDGCOMRow();
                    row.SHL_SHIPMEN_ID = Guid.Empty;
                    row.SHL_MASTER_NBR = string.Empty;
                    adrDGCom.AddADRShippersDGCOMRow(row);
                }
                // The main declaration table is bound by data set name, which must match the name
                // used in the embedded RDLC.
                lr.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("ReportDataSet_ADRShippersDeclarationDGDataTable", adrDeclarationTable.DefaultView));
                // The commodity data goes into a field rather than lr.DataSources. It must be
                // assigned before Print on the next lines runs.
                adrShippersDeclarationDGSubReportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("ReportDataSet_ADRShippersDGCOMDataTable", adrDGCom.DefaultView);
                try
                {
                    // The printer comes from the label document-type setting, not from the report
                    // print settings. The call passes one copy.
                    string printerName = controller.SettingsAdapter.GetSettingValue<string>(PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils.SettingName.Printer_DocumentType_Label);
                    PrintReport.Print(PrintReport.ReportName("ADRDG", AWB), lr, printerName, 1, false, true);
                }
                catch (Exception ex)
                {
                    ControllerBase.HandleException(ref ex);
                }
            }
        }
        /// <summary>
        /// Public entry point for the VISA manifest. The main table is disposed once printing
        /// returns or throws.
        /// </summary>
        internal void PrintVISAManifest(string AWB, int numCopies, string printerName)
        {
            using (ReportDataSet.ShipVisaMainDataTable shipVisaMainDataTable = controller.ReportAdapter.ShipVisaMainDetailByAWB(AWB))
            {
                printVISAManifest(shipVisaMainDataTable, numCopies, printerName);
            }
        }

        /// <summary>
        /// Prints the VISA manifest from an already loaded main table. An empty table returns
        /// without printing. A blank printerName makes destination, copies and orientation come
        /// from the VISA print settings.
        /// </summary>
        private void printVISAManifest(ReportDataSet.ShipVisaMainDataTable shipVisaMainDataTable, int numCopies, string printerName)
        {
            string masterNbr;
            int rowCount = shipVisaMainDataTable.Count;
            if (rowCount.Equals(0))
            {
                return;
            }
            // The master number is taken from the first row only. It drives the service-option
            // lookup and the print file name.
            masterNbr = shipVisaMainDataTable[0].SHL_MASTER_NBR;
            // When the default meter has the flag, the handling codes of every service option with
            // OPTION_FLAG set are joined with a space separator.
            if (gpr3Epic1)
            {
                SeparatedStringBuilder builder = new SeparatedStringBuilder(' ');
                foreach (var svcOption in controller.ShippingAdapter.ListAllSvcOptionsByMasterNumber(masterNbr))
                {
                    if (svcOption.OPTION_FLAG)
                    {
                        builder.Append(svcOption.HANDLING_CODE);
                    }
                }

                // SVC_SPEC_HANDLINGS on the first row is overwritten only if at least one code was
                // appended. Otherwise its loaded value stays.
                if (builder.Length > 0)
                    shipVisaMainDataTable[0].SVC_SPEC_HANDLINGS = builder.ToString();
            }

            // A missing VISA definition throws PriraVikUnknownKeyException. Its first row supplies
            // the title and the REPNAME used for print settings.
            using (ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportDetail("VISA", "SU"))
            {
                if (report.Count.Equals(0))
                {
                    throw new PriraVikUnknownKeyException(report.TableName, "VISA");
                }
                ReportDataSet.ReportRow row = report[0];
                using (LocalReport lr = new LocalReport())
                {
                    // Runs report processing in the current application domain with its evidence.
                    lr.ExecuteReportInCurrentAppDomain(AppDomain.CurrentDomain.Evidence);
                    lr.SubreportProcessing += subReportProcessingEventHandler;
                    // The flag picks between two embedded layouts, VISAMainGpr3.rdlc and
                    // VISAMain.rdlc.
                    var resourceName = gpr3Epic1 ? "VISAMainGpr3" : "VISAMain";
                    lr.ReportEmbeddedResource = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report.ReportDefFile." + resourceName + ".rdlc";
                    using (ReportDataSet.ReportPrintSettingDataTable reportPrintSettingTable = controller.CommonReportInterface.GetReportPrintSettings("VISA"))
                    {
                        ReportParameter p1 = new ReportParameter("ReportTitle", row.TITLE);
                        ReportParameter p2 = new ReportParameter("SoftwareVersion", controller.SettingsAdapter.AssemblyInfo.ProductName);
                        ReportParameter p3 = new ReportParameter("DefaultMeter", controller.User.DefaultMeterNumber);
                        // The date format index is read from the first print-setting row. It falls
                        // back to 0 when the table is null or empty, or when the value is DB null.
                        short settingValue = reportPrintSettingTable != null && reportPrintSettingTable.Count > 0 && !reportPrintSettingTable[0].IsREPORTDATEFORMATNull() ? reportPrintSettingTable[0].REPORTDATEFORMAT : (short)0;
                        // A positive index selects an entry from Constants.ReportDateFormat: a
                        // setting of 2 uses Constants.ReportDateFormat[2]. Zero or a negative
                        // value uses the user's short date pattern.
                        ReportParameter p4 = new ReportParameter("DateFormat", settingValue > 0 ? Constants.ReportDateFormat[settingValue] : controller.User.ShortDatePattern);
                        lr.SetParameters(new[] { p1, p2, p3, p4 });
                    }


                    // Both pack tables are loaded without the AWB. Their using blocks keep them
                    // alive until Print below has finished.
                    using (ReportDataSet.ShipVisaPackComDataTable shipVisaPackComDataTable = controller.ReportAdapter.ShipVisaPackComList())
                    {
                        using (ReportDataSet.ShipVisaPackDataTable shipVisaPackTable = controller.ReportAdapter.ShipVisaPackList())
                        {
                            // The count is known to be non-zero after the early return above, but
                            // it is re-checked before row 0 is indexed.
                            rowCount = shipVisaMainDataTable.Count;
                            // Commodity handling applies only when the CI type is not "DOC".
                            if (!rowCount.Equals(0) && shipVisaMainDataTable[0].SHL_CI_TYPE != "DOC")
                            {
                                if (shipVisaMainDataTable[0].SHL_SIMP_EU_FLAG)
                                {
                                    // Rows.Add is positional, so the argument order must follow
                                    // the column order of the ShipVisaPackCom table. The row
                                    // reuses the shipment's customs value, description and country
                                    // code, and gets a new Guid.
                                    shipVisaPackComDataTable.Rows.Add(
                                        shipVisaMainDataTable[0].SHIPMEN_ID
                                        , shipVisaMainDataTable[0].SHL_MASTER_NBR
                                        , string.Empty
                                        , shipVisaMainDataTable[0].SHL_CUST_VAL
                                        , string.Empty
                                        , shipVisaMainDataTable[0].SHL_DESCRIP
                                        , string.Empty
                                        , string.Empty
                                        , DBNull.Value
                                        , shipVisaMainDataTable[0].SNL_CNTY_CODE
                                        , Guid.NewGuid()
                                    );
                                }
                                else
                                {
                                    //RTS1839560 - Strange halt when printing label
                                    //Controlling the Commodity description field length to handle this problem in application
                                    foreach (ReportDataSet.ShipVisaPackComRow dataRow in shipVisaPackComDataTable.Rows)
                                    {
                                        // Only the first commodity row of this shipment is
                                        // changed, because of the break. The main description is
                                        // cleared so the text is not printed twice.
                                        if (dataRow.SHIPMEN_ID.Equals(shipVisaMainDataTable[0].SHIPMEN_ID))
                                        {
                                            shipVisaMainDataTable[0].SHL_DESCRIP = string.Empty;
                                            // Descriptions over 148 characters are cut: a
                                            // 200-character text keeps its first 148. A null
                                            // description stays null because of the
                                            // null-conditional access.
                                            dataRow.DESCRIP = dataRow?.DESCRIP?.Length > 148 ? dataRow.DESCRIP.Substring(0, 148) : dataRow.DESCRIP;
                                            break;
                                        }
                                    }
                                }
                            }

                            rowCount = shipVisaMainDataTable.Count;
                            // For shipments with the ice flag, the total ice weight is looked up
                            // by shipment id and written to the first row before binding.
                            if (!rowCount.Equals(0) && shipVisaMainDataTable[0].SHL_ICE_FLAG)
                            {
                                shipVisaMainDataTable[0].TOT_ICE_WEIGHT = controller.ReportAdapter.GetTotalIceWeight(shipVisaMainDataTable[0].SHIPMEN_ID);
                            }
                            // Only the main table is added to lr.DataSources. The two pack tables
                            // go into subreport fields.
                            lr.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_DataSets_ShipVisaMainDataTable", shipVisaMainDataTable.DefaultView));
                            subReportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipVisaPackComDataTable", shipVisaPackComDataTable.DefaultView);
                            subReportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource("PriraVik_Solbeno_Lorbevel_ApplicationEngine_DataAccess_ShipVisaPackDataTable", shipVisaPackTable.DefaultView);
                            try
                            {
                                // Stays null unless orientation is read from print settings, so a
                                // caller-supplied printer prints with a null orientation.
                                bool? printOrientation = null;
                                // With no printer given, destination, copies and orientation all
                                // come from the settings for row.REPNAME. The caller's numCopies
                                // is ignored.
                                if (string.IsNullOrEmpty(printerName))
                                {
                                    ReportDataSet.ReportPrintSettingDataTable reportPrintSettingTable = settings.GetReportPrintSettings(row.REPNAME);
                                    printerName = reportPrintSettingTable[0].DESTINATION;
                                    numCopies = reportPrintSettingTable[0].COPIES;
                                    printOrientation = reportPrintSettingTable[0].ORIENT.Equals("PORTRAIT");
                                }
                                else
                                {
                                    // With a printer given but a copy count below 1, only the copy
                                    // count is read from settings. For example, 0 becomes that
                                    // setting's COPIES.
                                    if (numCopies < 1)
                                    {
                                        using (ReportDataSet.ReportPrintSettingDataTable reportPrintSettingTable = settings.GetReportPrintSettings(row.REPNAME))
                                        {
                                            numCopies = reportPrintSettingTable[0].COPIES;
                                        }
                                    }
                                }
                                // The print job name is built from "Visa" and the master number of
                                // the first row.
                                PrintReport.Print(PrintReport.ReportName("Visa", masterNbr), lr, printerName, numCopies, false, printOrientation);
                            }
                            catch (Exception ex)
                            {
                                ControllerBase.HandleException(ref ex);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints every end-of-day report that has data for the upload type. The out flag is passed
        /// on to isThereAnyDataInReport, which can set it.
        /// </summary>
        private void printEOD(string uploadTypeVal, out bool noCourierReportAvailable)
        {
            // A null or empty upload type is treated as "A".
            string uploadType = string.IsNullOrEmpty(uploadTypeVal) ? "A" : uploadTypeVal;
            // we need to check the focal point settings to decide whether serve DELIVERY MANIFEST report or not
            bool printEodManifestReport = !uploadType.Equals("I") && controller.SystemParametersAdapter.UploadParameters.PrintManifestReport;
            using (ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportListPrintEOD())
            {
                // Set before the loop, so the out parameter is defined even when there are no
                // report rows.
                noCourierReportAvailable = false;
                int rowCount = report.Count;
                SubreportProcessingEventHandler subReportProcessingEventHandler = this.subReportProcessingEventHandler;
                for (int i = 0; i < rowCount; i++)
                {
                    // Each report row gets its own LocalReport, so data sources and parameters
                    // from one report do not carry over to the next.
                    LocalReport lr = new LocalReport();
                    lr.SubreportProcessing += subReportProcessingEventHandler;
                    ReportDataSet.ReportRow row = (report.Rows[i] as ReportDataSet.ReportRow);

                    // DELIVERY MANIFEST is skipped for upload type "I" and when the upload
                    // parameters turn manifest printing off.
                    if ((row.REPNAME.Equals("DELIVERY MANIFEST")) && !printEodManifestReport)
                    {
                        continue;
                    }

                    // Rows whose report has no data for this upload type are skipped without
                    // building a report.
                    if (!isThereAnyDataInReport(row, uploadType, ref noCourierReportAvailable))
                        continue;
                    // Built with no stream, StatFlag false and eod true. In InitReport, eod true
                    // forces the courier report's date mode to FROM_PICKUP_DATE.
                    InitReport(row, uploadType, lr, null, false, true);
                    try
                    {
                        // Each report prints with its own destination, copies and PORTRAIT
                        // orientation. The catch sits inside the loop, so after HandleException
                        // returns the next row is still processed.
                        ReportDataSet.ReportPrintSettingDataTable reportPrintSettingTable = settings.GetReportPrintSettings(row.REPNAME);
                        PrintReport.Print(row.TITLE, lr, reportPrintSettingTable[0].DESTINATION, reportPrintSettingTable[0].COPIES, false, reportPrintSettingTable[0].ORIENT.Equals("PORTRAIT"));
                    }
                    catch (Exception ex)
                    {
                        ControllerBase.HandleException(ref ex);
                    }
                }
            }
        }

        /// <summary>
        /// Writes every end-of-day export format flagged on each report row, building one
        /// time-stamped file path per format.
        /// </summary>
        private void exportEOD(string uploadType)
        {
            string fileName;
            ReportDataSet.ReportDataTable report = controller.ReportAdapter.ReportListExportEOD();
            try
            {
                foreach (ReportDataSet.ReportRow row in report.Rows)
                {
                    if (row.EXEC_CSV)
                    {
                        fileName = getFullFilePath(PrintReport.Type.CSV, row.USERID, row.REPNAME, true);
                        SaveAsFile(
                            PrintReport.Type.CSV, row, fileName, false, uploadType, true);
                    }

                    // The path is built for the OTH type, which gets no extension when no stored
                    // location exists. The content is written with the CSV type.
                    if (row.EXEC_OTH)
                    {
                        fileName = getFullFilePath(PrintReport.Type.OTH, row.USERID, row.REPNAME, true);
                        SaveAsFile(
                            PrintReport.Type.CSV, row, fileName, false, uploadType, true);
                    }

                    if (row.EXEC_PDF)
                    {
                        fileName = getFullFilePath(PrintReport.Type.PDF, row.USERID, row.REPNAME, true);
                        SaveAsFile(
                            PrintReport.Type.PDF, row, fileName, false, uploadType, true);

                    }

                    if (row.EXEC_PNG)
                    {
                        fileName = getFullFilePath(PrintReport.Type.PNG, row.USERID, row.REPNAME, true);
                        SaveAsFile(
                            PrintReport.Type.PNG, row, fileName, false, uploadType, true);

                    }

                    if (row.EXEC_XLS)
                    {
                        fileName = getFullFilePath(PrintReport.Type.EXCEL, row.USERID, row.REPNAME, true);
                        SaveAsFile(
                            PrintReport.Type.EXCEL, row, fileName, false, uploadType, true);
                    }

                    // The text format goes through SaveAsFixedLength instead of SaveAsFile.
                    if (row.EXEC_TXT)
                    {
                        fileName = getFullFilePath(PrintReport.Type.TXT, row.USERID, row.REPNAME, true);
                        SaveAsFixedLength(
                            row, fileName, uploadType, true);
                    }


                }
            }
            finally
            {
                // Disposed in finally, so the report list is released even if a save throws
                // partway through.
                if (report != null)
                    report.Dispose();
            }
        }
        /// <summary>
        /// Resolves the output path. A location stored for the report and type wins; otherwise the
        /// path is built in ReportDefaultFileLocation from the user id, report name and an
        /// extension chosen by type.
        /// </summary>
        private string getFullFilePath(PrintReport.Type fileType, string userId, string reportName, bool addTimeStamp)
        {
            var savedLocation = reportFileLocation(reportName, fileType);

            string extension;
            if (!string.IsNullOrEmpty(savedLocation))//if the path is found in database.
            {
                //Add date and time to the retrieved file name from database.
                if (addTimeStamp)
                {
                    //Take only the filename and add date/time to it
                    var ncFileName = Path.GetFileNameWithoutExtension(savedLocation);
                    // With a stored path such as daily.csv, the stamp in yyyyMMdd_HHmm format goes
                    // between the name and the extension, keeping the stored directory.
                    extension = Path.GetExtension(savedLocation);
                    savedLocation = Path.Combine(Path.GetDirectoryName(savedLocation),
                                                 ncFileName + DateTime.Now.ToString("yyyyMMdd_HHmm") + extension);
                }
            }
            else
            {

                // The extension follows the file type. Types without a case, such as OTH, get no
                // extension.
                switch (fileType)
                {
                    case PrintReport.Type.EXCEL:
                        extension = ".xls";
                        break;
                    case PrintReport.Type.CSV:
                        extension = ".csv";
                        break;
                    case PrintReport.Type.PDF:
                        extension = ".pdf";
                        break;
                    case PrintReport.Type.PNG:
                        extension = ".png";
                        break;
                    case PrintReport.Type.TXT:
                        extension = ".txt";
                        break;
                    default:
                        extension = string.Empty;
                        break;
                }
                //Check if the flag is set to add date appended to the filename
                savedLocation = addTimeStamp
                                    ? Path.Combine(ReportDefaultFileLocation, userId + "_" + reportName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + extension)
                                    : Path.Combine(ReportDefaultFileLocation, userId + "_" + reportName + extension);
            }
            // Without a stored location, user U1, report COMMODITY and type PDF with no stamp give
            // ReportDefaultFileLocation\U1_COMMODITY.pdf.
            return savedLocation;
        }
        /// <summary>
        /// Returns 0 after printing and -1 when a PriraVikException was handled.
        /// </summary>
        internal int PrintIndianCommercialInvoice(Guid shipmentId, int copies, string printer)
        {
            try
            {
                string awbNbr;
                // Builds the invoice report and returns the AWB number used in the print job name.
                LocalReport lr = getIndianCiReport(shipmentId, out awbNbr);
                // Only PriraVikException is caught and turns into -1. Any other exception propagates
                // to the caller.
                PrintReport.Print(PrintReport.ReportName("IndianCI", awbNbr), lr, printer, copies, false, true);
            }
            catch (PriraVikException ex)
            {
                Exception exc = ex;
                ControllerBase.HandleException(ref exc);
                return -1;
            }
            return
                0;
        }
        /// <summary>
        /// Overload for callers that do not need the AWB number.
        /// </summary>
        private LocalReport getIndianCiReport(Guid shipmentId)
        {
            string awbNumber;
            return getIndianCiReport(shipmentId, out awbNumber);
        }
        /// <summary>
        /// Loads the invoice lines first, then the shipment header into the same
        /// IndiaCommercialInvoice. That object is bound as the master data source, and LoadReport
        /// fills and returns the new LocalReport.
        /// </summary>
        private LocalReport getIndianCiReport(Guid shipmentId, out string awbNumber)
        {
            BindingSource masterDataSource = new BindingSource();
            BindingSource lineDataSource = new BindingSource();
            IndiaCommercialInvoice indiaCi = new IndiaCommercialInvoice(controller);
            lineDataSource.DataSource = indiaCi.GetListCiLines(shipmentId, true);
            indiaCi.LoadShipData(shipmentId, out awbNumber);
            masterDataSource.DataSource = indiaCi;
            LocalReport lr = new LocalReport();
            return indiaCi.LoadReport(lr, masterDataSource, lineDataSource);
        }
        private LocalReport getIndianCiReport(ShippingDataSet shipData)
        {
            List<UInt16> copies;
            return getIndianCiReport(shipData, out copies);
        }
        /// <summary>
        /// Builds the invoice from an in-memory shipping data set instead of a stored shipment. The
        /// copies list is created empty with capacity 2, and no values are added here.
        /// </summary>
        private LocalReport getIndianCiReport(ShippingDataSet shipData, out List<UInt16> copies)
        {
            BindingSource masterDataSource = new BindingSource();
            BindingSource lineDataSource = new BindingSource();
            IndiaCommercialInvoice indiaCi = new IndiaCommercialInvoice(controller);
            lineDataSource.DataSource = indiaCi.GetListCiLines(shipData, true);
            indiaCi.LoadShipData(shipData);
            masterDataSource.DataSource = indiaCi;
            copies = new List<ushort>(2);
            LocalReport lr = new LocalReport();
            return indiaCi.LoadReport(lr, masterDataSource, lineDataSource);
        }
        /// <summary>
        /// The out parameters are always null. A handled PriraVikException gives a null report, so
        /// callers must check the result.
        /// </summary>
        internal LocalReport GetIndiaCommercialInvoiceReport(string sAwbNbr,
                                                             out IEnumerable<ReportParameter> parameters)
        {
            parameters = null;
            try
            {
                // The shipment table is disposed once the report is returned. The report is fully
                // built by then.
                using (ExportDataSet.ShipmentDetailDataTable shipmentTable = controller.ExportDocAdapter.ShipmentDetailByMasterNbr(sAwbNbr))
                {
                    // Only the first shipment found for the AWB is used. An empty result throws an
                    // index error, which is not a PriraVikException, so it is not caught here.
                    return getIndianCiReport(shipmentTable[0].SHIPMEN_ID);
                }
            }
            catch (PriraVikException ex)
            {
                Exception exc = ex;
                ControllerBase.HandleException(ref exc);
                return null;
            }
        }
        /// <summary>
        /// Same as the AWB overload, but for shipment data that is already in memory.
        /// </summary>
        internal LocalReport GetIndiaCommercialInvoiceReport(ShippingDataSet shipData,
                                                     out IEnumerable<ReportParameter> parameters)
        {
            parameters = null;
            try
            {
                return getIndianCiReport(shipData);
            }
            catch (PriraVikException ex)
            {
                Exception exc = ex;
                ControllerBase.HandleException(ref exc);
                return null;
            }
        }
        #endregion

        #region Private Methods


        /// <summary>
        /// Print report based on report row data read from Database.
        /// </summary>
        internal void InitReport(ReportDataSet.ReportRow row, LocalReport lr, Stream stream, bool StatFlag, bool eod)
        {
            // Uses "A" as the upload type.
            InitReport(row, "A", lr, stream, StatFlag, eod);
        }

        /// <summary>
        /// Print report based on report row data read from Database.
        /// </summary>
        internal void InitReport(ReportDataSet.ReportRow row, string uploadType, LocalReport lr, Stream stream, bool StatFlag, bool eod)
        {
            try
            {
                // Re-reads the default-meter flag, so a change since construction affects this
                // report.
                readInitiativeControls();
                saveColumnHeaderReportTitleOptions(row.REPNAME);
                // Every branch below uses the returned row, not the row passed in.
                var newReportRow = setModeDayStartEnd(row, eod);

                // A fixed report whose REPNAME matches no case also falls through to
                // setAdvancedReport.
                if (newReportRow.FIXED_REPORT) //fixed report: call respective report layout.
                {
                    switch (newReportRow.REPNAME)
                    {
                        case "COMMODITY":
                            setCommodityReport(newReportRow, lr);
                            break;
                        case "SHIPMENT":
                            // StatFlag is used only by the shipment report.
                            setShipmentReport(newReportRow, StatFlag, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "SHIPMENT HISTORY":
                            setShipHistoryReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "RATE OVERVIEW":
                            setShipRateReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "POD":
                            setShipPODReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "COURIER REPORT":
                            // For end-of-day runs this overwrites the shared iMode field, so later
                            // calls on this instance also see FROM_PICKUP_DATE.
                            if (eod) iMode = (int)DateRangeModes.FROM_PICKUP_DATE;
                            // The upload type is passed only to the courier report.
                            setCourierReport(newReportRow, uploadType, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "VISA":
                            setVISAReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "INDIA SHIP SUMMARY":
                            setIndiaShipSummaryReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        case "DELIVERY MANIFEST":
                            setDetailedDeliveryManifestReport(newReportRow, iMode, iNumDays, StartDate, EndDate, lr);
                            break;
                        default:
                            setAdvancedReport(newReportRow, lr, stream);
                            break;
                    }
                }
                else //who knows which select statement the user has put in, so format the output dynamically.
                    setAdvancedReport(newReportRow, lr, stream);
            }
            catch (Exception ex)
            {
                // Any failure is routed to HandleException, and lr may be left partly set up.
                ControllerBase.HandleException(ref ex);
            }
        }

        #endregion

        #region private Members

        private const int ReportMaxWidth = 160;
        private List<string> availableFields = new List<string>();
        private List<string> availableFieldsHeaderText = new List<string>();
        private List<string> groupFields = new List<string>();
        private List<bool> groupFieldsFF = new List<bool>();
        private List<string> groupFieldsPercent = new List<string>();
        private List<string> groupFieldsPercentText = new List<string>();
        private List<string> groupFieldsTotal = new List<string>();
        private List<string> groupFieldsTotalText = new List<string>();
        private List<string> groupFieldsTotalPercent = new List<string>();
        private List<string> groupFieldsTotalPercentText = new List<string>();
        private List<string> subtotalFields = new List<string>();
        private List<string> groupFieldsAtEnd = new List<string>();
        private List<string> groupFieldsAtEndText = new List<string>();
        private List<string> grandtotalFields = new List<string>();
        private List<string> rptfooter = new List<string>();
        private List<string> rptheader = new List<string>();
        private readonly IControllerBase controller;
        private List<double> availableColumnWidths = new List<double>();
        private List<int> fieldLengths = new List<int>();
        private List<string> groupFieldAligns = new List<string>();
        private List<string> subtotalFieldsText = new List<string>();
        private List<string> grandtotalFieldsText = new List<string>();
        private readonly Settings settings;
        /// <summary>
        /// Static, so the value is shared by every Reports instance.
        /// </summary>
        private static string reportShipPurposeExpression;
        /// <summary>
        /// Set from the default meter. It selects the VISA layout and turns on handling-code
        /// collection.
        /// </summary>
        private bool gpr3Epic1 = false;

        private string reportDefaultFileLocation = string.Empty;
        /// <summary>
        /// The subreport sources are assigned just before printing, and each print overwrites them.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportDataSource subReportDataSource1;
        private Microsoft.Reporting.WinForms.ReportDataSource subReportDataSource2;
        private Microsoft.Reporting.WinForms.ReportDataSource surchargesSubReportDataSource;
        private Microsoft.Reporting.WinForms.ReportDataSource indiaShipSummarySubReportDataSource;
        private Microsoft.Reporting.WinForms.ReportDataSource detailedDeliveryManifestSubReportDataSource;
        private Microsoft.Reporting.WinForms.ReportDataSource adrShippersDeclarationDGSubReportDataSource;
        private string header = string.Empty;
        private string footer = string.Empty;
        private string title = string.Empty;
        private BindingSource crnForIPDVisa;
        private BindingSource preAlertBindingSource;
        private Microsoft.Reporting.WinForms.ReportDataSource subSubCRNBindingSource;

        /// <summary>
        /// Date-range state passed to the fixed report builders in InitReport.
        /// </summary>
        private int iNumDays;
        private DateTime StartDate;
        private DateTime EndDate;
        private int iMode;
        private readonly Char tableFieldSeparator;
        private readonly Char[] tableFieldSplitArray;

        private bool multiLine;
        private bool plLand;
        /// <summary>
        /// These three static fields are shared across all instances, so one report's options stay
        /// visible to the next.
        /// </summary>
        private static int showColumnHeaderOptions = 0;
        private static int showReportHeaderOptions = 0;
        private static string showReportDateFormat;

        //Save Report Definition/Layout in RDLC File.
        private MemoryStream m_rdl;
        #endregion
    }
}
