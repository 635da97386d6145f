/*
 * Provides the report-service interface as a thin layer over one Settings object and one Reports
 * helper, both built around the controller passed in. Get and set calls for print settings and
 * save locations go to Settings, print and save calls go to Reports, and the raw print call goes
 * to the static PrintReport.Print. PrintVISAManifest and SaveAsCSVOther are the only members with
 * logic of their own: the first reads printers and copy counts from a printer profile's label
 * list, and the second picks the output type from the report row.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report;
using Microsoft.Reporting.WinForms;
using DataSets = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Logger = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
    public class CommonReport : ServiceInterfaces.ICommonReport
    {
        private BaseController.IControllerBase controller;
        private Settings reportSettings;
        private Reports reports;

        /// <summary>
        /// Settings is built first because Reports takes it as an argument, and UpgradeIfNeeded
        /// runs only after both objects exist.
        /// </summary>
        public CommonReport(BaseController.IControllerBase controller)
        {
            this.controller = controller;
            reportSettings = new Settings();
            reports = new Reports(controller, reportSettings);
            reportSettings.UpgradeIfNeeded();
        }

        public DataSets.ReportDataSet.ReportPrintSettingDataTable GetReportPrintSettings(string repName)
        {
            return reportSettings.GetReportPrintSettings(repName);
        }

        public void SetReportPrintSettings(DataSets.ReportDataSet.ReportPrintSettingDataTable reportPrintSettingDataTable)
        {
            reportSettings.SetReportPrintSettings(reportPrintSettingDataTable);
        }

        public string GetReportSaveFileLocation(string reportName, string fileType)
        {
            return reportSettings.GetReportSaveFileLocation(reportName, fileType);
        }

        public void SetReportSaveFileLocation(string reportName, string fileType, string fullFilePath)
        {
            reportSettings.SetReportSaveFileLocation(reportName, fileType, fullFilePath);
        }

        /// <summary>
        /// Fetches the label list for the given profile and prints once for each enabled row whose
        /// label name matches exactly. Two matching rows print to two printers, and no match prints
        /// nothing without any error. The using block disposes the table after the loop.
        /// </summary>
        public void PrintVISAManifest(string AWB, string printerProfile)
        {
            int copies = 0;
            using (DataSets.PrintLocation.PrintLabelsDataTable table = ((BaseController.IControllerBaseAdapters)controller).SettingsAdapter.GetPrintLabelList(printerProfile, true, 1))
            {
                foreach (DataSets.PrintLocation.PrintLabelsRow row in table)
                {
                    if (!row.DisableLineEntry)
                    {
                        // Equals here is an ordinal, case-sensitive string comparison, so a label
                        // name that differs only in case does not match.
                        if (row.LabelName.Equals("DPLASVIS"))
                        {
                            // The copy count comes from each row in turn. A value Convert.ToInt32
                            // cannot handle throws, which ends the loop before later rows print.
                            copies = Convert.ToInt32(row.CopiesReports);
                            reports.PrintVISAManifest(AWB, copies, row.Printer);
                            Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.INFO,
                                string.Format("Print visa manifest ({0} copies) to printer: {1}", copies, row.Printer),
                                Logger.LogFolder.DATAMGMT);

                        }
                    }
                }
            }
        }


        public void PrintADRShippersDeclarationDG(string AWB)
        {
            reports.PrintADRShippersDeclarationDG(AWB);
        }

        public bool PrintIPDClearanceReport()
        {
            return reports.PrintIPDClearanceReport();
        }

        public void PrintIPDClearanceReportByID(Guid masterAWBId)
        {
            reports.PrintIPDClearanceReportByID(masterAWBId);
        }

        public void PrintCustomsDetailReport(Guid masterAWBId, string masterTrackingNumber)
        {
            reports.PrintCustomsDetailReport(masterAWBId, masterTrackingNumber);
        }

        /// <summary>
        /// The PNG, Excel and PDF saves differ only in the type they pass. Each one returns the
        /// result of SaveAsFile unchanged.
        /// </summary>
        public bool SaveAsPNG(ReportRow reportRow, bool preview)
        {
            return reports.SaveAsFile(PrintReport.Type.PNG, reportRow, preview);
        }

        public bool SaveAsExcel(ReportRow reportRow, bool preview)
        {
            return reports.SaveAsFile(PrintReport.Type.EXCEL, reportRow, preview);
        }

        public bool SaveAsPDF(ReportRow reportRow, bool preview)
        {
            return reports.SaveAsFile(PrintReport.Type.PDF, reportRow, preview);
        }

        public void SaveAsCSVOther(ReportRow reportRow)
        {
            // A null OUT_FORMAT counts as an empty string, and only the exact value "O" selects
            // OTH. For example, "o", "C" or null all give CSV.
            PrintReport.Type type =
              (reportRow.IsOUT_FORMATNull() ? string.Empty : reportRow.OUT_FORMAT) == "O" ?
                PrintReport.Type.OTH :
                PrintReport.Type.CSV;
            // This save always runs without preview, and the result of SaveAsFile is dropped.
            reports.SaveAsFile(type, reportRow, false);
        }

        public void SaveAsFixedLength(ReportRow reportRow)
        {
            reports.SaveAsFixedLength(reportRow);
        }

        public void PrintAdvReport(ReportRow reportRow)
        {
            reports.PrintAdvReport(reportRow);
        }

        public bool PrintEODReports(string uploadTypeVal, out bool noCourierReportAvailable)
        {
            return reports.PrintEODReports(uploadTypeVal, out noCourierReportAvailable);
        }

        public void InitReport(ReportDataSet.ReportDataTable reportTable, LocalReport lr, bool StatFlag)
        {
            // Only the first row of the table is used, so an empty table throws. The remaining
            // arguments are always null and false.
            reports.InitReport(reportTable[0], lr, null, StatFlag, false);
        }

        public void Print(string reportName, LocalReport localReport, string printerName, int copies, bool isPortrait, bool returnFlag)
        {
            // PrintReport.Print takes returnFlag before isPortrait, which is the reverse of this
            // method's parameter order.
            PrintReport.Print(reportName, localReport, printerName, copies, returnFlag, isPortrait);
        }


    }
}
