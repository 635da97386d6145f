/*
 * Declares report services built on ReportDataSet rows and tables. Print settings and save-file
 * locations are read and written per report name and file type. Named methods print specific
 * shipment reports. A ReportRow can be saved as PNG, Excel, PDF, CSV or fixed-length output.
 * End-of-day reports are printed by upload type.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Microsoft.Reporting.WinForms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ICommonReport
    {
        #region Report

        ReportDataSet.ReportPrintSettingDataTable GetReportPrintSettings(string repName);

        string GetReportSaveFileLocation(string reportName, string fileType);

        void SetReportSaveFileLocation(string reportName, string fileType, string fullFilePath);

        void SetReportPrintSettings(ReportDataSet.ReportPrintSettingDataTable reportPrintSettingDataTable);

        void PrintVISAManifest(string AWB, string printerProfile);

        void PrintADRShippersDeclarationDG(string AWB);

        bool PrintIPDClearanceReport();
        void PrintIPDClearanceReportByID(System.Guid masterAWBId);
        void PrintCustomsDetailReport(System.Guid ipdMasterAWBid, string ipdMasterAWB);

        #endregion

        #region Save Report

        /// <summary>
        /// The PNG, Excel and PDF saves return a bool and take a preview flag; the CSV and
        /// fixed-length saves below take neither.
        /// </summary>
        bool SaveAsPNG(ReportDataSet.ReportRow reportRow, bool preview);

        bool SaveAsExcel(ReportDataSet.ReportRow reportRow, bool preview);

        bool SaveAsPDF(ReportDataSet.ReportRow reportRow, bool preview);

        void SaveAsCSVOther(ReportDataSet.ReportRow reportRow);

        void SaveAsFixedLength(ReportDataSet.ReportRow reportRow);

        void PrintAdvReport(ReportDataSet.ReportRow reportRow);

        /// <summary>
        /// Besides the bool result, reports through an out flag whether no courier report was
        /// available.
        /// </summary>
        bool PrintEODReports(string uploadTypeVal, out bool noCourierReportAvailable);

        void InitReport(ReportDataSet.ReportDataTable reportTable, LocalReport lr, bool StatFlag);
        #endregion


        /// <summary>
        /// Unlike ICommonExportDoc's Print, this one also takes orientation and a returnFlag.
        /// </summary>
        void Print(string reportName, LocalReport localReport, string printerName, int copies, bool isPortrait, bool returnFlag);


    }
}
