/*
 * Declares the export-document operations. Per-document settings covers printer names, copy counts
 * and named field values, all kept in ExportDocDataSet ShipDoc and ShipDocFields tables. Report
 * builders return a Microsoft Reporting LocalReport and hand back its ReportParameter list through
 * an out argument, so the caller gets both from one call. Print methods send a document to a
 * printer or printer profile and return an int or nothing. The two Print overloads at the end take
 * a LocalReport directly, so a report built by one of the getters can be printed through them.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ICommonExportDoc
    {
        #region ExportDoc

        /// <summary>
        /// Sets two printer names for one document at once; the bool reports the outcome. Outbound
        /// and inbound names are read back separately by the two getters below.
        /// </summary>
        bool SetExportDocPrinterName(string docName, string oPrinterName, string rPrinterName);
        string GetExportDocOutboundPrinterName(string docName);
        string GetExportDocInboundPrinterName(string docName);
        /// <summary>
        /// Whole-table settings writes take ExportDocDataSet tables. The matching getters return a
        /// table for one document name, or for one document and field name.
        /// </summary>
        bool SetExportDocSettings(ExportDocDataSet.ShipDocDataTable shipDocDataTable);
        ExportDocDataSet.ShipDocDataTable GetExportDocSettings(string docName);
        bool SetExportDocFieldsSettings(ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable);
        ExportDocDataSet.ShipDocFieldsDataTable GetExportDocFieldsSettings(string docName, string fieldName);
        /// <summary>
        /// Adds or removes a single named field value for a document without building a
        /// ShipDocFields table.
        /// </summary>
        bool AddExportDocFieldsSettings(string docName, string fieldName, string fieldValue);
        bool RemoveExportDocFieldsSettings(string docName, string fieldName);
        int GetExportDocOutboundCopyCount(string docName);
        int GetExportDocInboundCopyCount(string docName);
        #endregion

        #region Commercial Invoice
        /// <summary>
        /// Three overloads let the caller identify the shipment by Guid, by awb string, or by
        /// passing an already loaded ShippingDataSet.
        /// </summary>
        LocalReport GetCommercialInvoiceReport(Guid shipmentID, out IEnumerable<ReportParameter> parameters);
        LocalReport GetCommercialInvoiceReport(string awb, out IEnumerable<ReportParameter> parameters);
        LocalReport GetCommercialInvoiceReport(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters);
        int PrintCommercialInvoice(string awb, int copies, string printerName);
        /// <summary>
        /// The Guid overload takes a proForma flag and a printer profile instead of a copy count
        /// and printer name. isETDorEWOuploadFailure is optional and defaults to false.
        /// </summary>
        int PrintCommercialInvoice(Guid shipmentID, bool proForma, string printerProfile, bool isETDorEWOuploadFailure = false);
        #endregion

        #region Indian Commercial Invoice
        LocalReport GetIndiaCommercialInvoiceReport(string sAwbNbr, out IEnumerable<ReportParameter> parameters);
        LocalReport GetIndiaCommercialInvoiceReport(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters);
        int PrintIndianCommercialInvoice(Guid shipmentID, bool proforma, string printerProfile);
        #endregion

        #region IPD Visa Manifest Report
        /// <summary>
        /// Also returns a SubreportProcessingEventHandler, the delegate type used by
        /// LocalReport.SubreportProcessing to supply data for subreports.
        /// </summary>
        LocalReport GetIPDVisaManifestReport(Guid awbID, string awb, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler);
        void PrintIPDVisaManifestReport(Guid ipdMasterAWBID, string ipdMasterAWBNumber);
        #endregion

        #region IPD CCI Report
        LocalReport GetIPDCCIReport(Guid masterAWBId, string masterTrackingNumber, out IEnumerable<ReportParameter> parameters, out SubreportProcessingEventHandler subReportHandler);
        void PrintIPDCCIReport(Guid masterAWBId, string masterTrackingNumber, string accountNumber, string meterNumber);
        #endregion

        void PrintConsolidatedPackingList(string ipdMasterAWBNumber);

        string GetExportDocReportPath(string reportName);

        #region Print Method
        /// <summary>
        /// Two Print overloads: the second also takes a report name ahead of the report.
        /// </summary>
        void Print(LocalReport localReport, string printerName, int copies);

        void Print(string reportName, LocalReport localReport, string printerName, int copies);
        #endregion

    }
}
