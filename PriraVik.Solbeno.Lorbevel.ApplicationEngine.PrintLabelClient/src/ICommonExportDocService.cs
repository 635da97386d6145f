using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
    /// <summary>
    /// Contract for the export document services. It covers printer choices and copy counts kept
    /// per document, and builds and prints the commercial invoice, Indian commercial invoice, IPD
    /// manifest, CCI and packing list reports. Category values follow the convention used
    /// throughout: 1 means outbound and 2 means return.
    /// </summary>
    public interface ICommonExportDocService
    {
        /// <summary>
        /// Gets the shipment category.
        /// </summary>
        /// <param name="shipmentID">shipment ID</param>
        /// <returns>Category</returns>
        int GetShipmentCategory(Guid shipmentID);

        /// <summary>
        /// This function is used to get the default printer locations for test labels and custom labels
        /// </summary>
        /// <param name="printerLocationName">printerLocation name</param>
        /// <param name="defaultWhenMissing">is to get the default xml setting as default printer location</param>
        /// <param name="category">1 - outbound, 2 - return</param>
        /// <returns>PrintLabelsDataTable - row format(Row)</returns>
        PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category);

        /// <summary>
        /// This function is used to set the export docs printers
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="outboundPrinterName">outbound printer</param>
        /// <param name="returnPrinterName">return printer</param>
        /// <returns>true - success case
        ///          false - failure case</returns>
        bool SetExportDocPrinter(string docName, string outboundPrinterName, string returnPrinterName);

        /// <summary>
        /// This function is used to get one of the export docs printers from the xml file
        /// </summary>
        /// <param name="docName">docName</param>
        /// /// <param name="category">1 - outbound, 2 - return</param>
        /// <returns>string - printer name</returns>
        string GetExportDocPrinter(string docName, int category);

        /// <summary>
        /// This function sets the export document with the DataTable supplied.
        /// It is treated as Batch Update.
        /// It is treated as an 'INSERT' if no data available with the key(PK).
        /// It is treated as an 'UPDATE' if data set with the key(PK) exists.
        /// </summary>
        /// <param name="shipDocDataTable">
        /// The Export Document, it has the parameters mentioned below.
        /// PK is DocName is the primary key which is used to identify whether it's an INSERT or an UPDATE.
        ///  <list type="bullet">
        ///     <item>
        ///         <description>DOC_NAME, string - Primary Key</description>
        ///     </item>
        ///     <item>
        ///         <description>NBR_COPIES, byte</description>
        ///     </item>
        ///     <item>
        ///         <description>NBR_COPIES_RETURN, byte</description>
        ///     </item>
        ///     <item>
        ///         <description>WIDTH, int</description>
        ///     </item>
        ///     <item>
        ///         <description>HEIGHT, int</description>
        ///     </item>
        /// </list>
        /// </param>
        /// <returns>
        ///     true, if success
        ///     false, if not success
        /// </returns>
        bool SetExportDocDataTable(ExportDocDataSet.ShipDocDataTable shipDocDataTable);

        /// <summary>
        /// This function gets the DataTable which consists of the Export Documents.
        /// If docName - document name is empty or null, it would return null.
        /// If the ExportDocDataTable consists no row with the specified docName, it will return null.
        /// </summary>
        /// <param name="docName">document name</param>
        /// <returns>ExportDocDataTable - Datatable</returns>
        ExportDocDataSet.ShipDocDataTable GetExportDocDataTable(string docName);

        /// <summary>
        /// This function sets the export documents fields value with the given explicit parameter.
        /// It is treated as Batch Update.
        /// It is treated as an 'INSERT' if no data available with the key(PK).
        /// It is treated as an 'UPDATE' if data set with the key(PK) exists.
        /// </summary>
        /// <param name="shipDocFieldsDataTable">
        /// The Export Document Column fields and its label value which is to be shown in the report.
        /// PK is DocName + FldName is the primary key which is used to identify whether it's an INSERT or an UPDATE.
        /// <list type="bullet">
        ///     <item>
        ///         <description>DOC_NAME, string - Primary Key (1)</description>
        ///     </item>
        ///     <item>
        ///         <description>LABEL_IND, bool</description>
        ///     </item>
        ///     <item>
        ///         <description>FLD_NAME, string - Primary Key (2)</description>
        ///     </item>
        ///     <item>
        ///         <description>FLD_VAL, string</description>
        ///     </item>
        /// </list>
        /// </param>
        /// <returns>
        ///     true, if success
        ///     false, if not success
        /// </returns>
        bool SetExportDocFieldsDataTable(ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable);

        /// <summary>
        /// This functions gets the Export Documents fields DataTable.
        /// If any one of the parameter (docName, fieldName) is empty or null, it would return null.
        /// If the ExportDocFieldsDataTable consists no row with the specified name, it will return null.
        /// </summary>
        /// <param name="docName">string - document name</param>
        /// <param name="fieldName">string - Field Name</param>
        /// <returns></returns>
        ExportDocDataSet.ShipDocFieldsDataTable GetExportDocFieldsDataTable(string docName, string fieldName);

        /// <summary>
        /// This function accepts the export doc name, field name and field value as arguments and
        /// add it to the export doc settings
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="fieldName">field name</param>
        /// <param name="fieldValue">value to be set</param>
        /// <returns></returns>
        bool AddExportDocFieldsDataTable(string docName, string fieldName, string fieldValue);

        /// <summary>
        /// This function would delete the docName and the related field based on the parameters.
        /// </summary>
        /// <param name="docName">document name</param>
        /// <param name="fieldName">Field Name</param>
        /// <returns>
        ///     true, if success
        ///     false, if not success - for any Exceptions
        /// </returns>
        bool RemoveExportDocFieldsDataTable(string docName, string fieldName);

        /// <summary>
        /// Gets the number of copies configured for the document. Category 1 gives the outbound
        /// count and any other value gives the return count. The stored value is a string that must
        /// parse as an integer.
        /// </summary>
        int GetExportDocCopies(string docName, int category);

        /// <summary>
        /// Gets the commercial invoice extra copies.
        /// </summary>
        /// <value>
        /// The commercial invoice extra copies.
        /// </value>
        ushort GetCommercialInvoiceExtraCopies(bool indianCi);

        /// <summary>
        /// Gets the commercial invoice minimum copies.
        /// </summary>
        /// <param name="shipmentId">The shipment identifier.</param>
        /// <param name="proForma">if set to <c>true</c> [pro forma].</param>
        /// <returns>ushort - value</returns>
        ushort GetCommercialInvoiceMinimumCopies(Guid shipmentId, bool proForma);

        /// <summary>
        /// This function gets the SSRS object for printing. The function is input by the Guid shipmentID
        /// </summary>
        /// <param name="shipmentID">Guid</param>
        /// <vaar name="parameters">IEnumerable ReportParameter</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetCommercialInvoice(Guid shipmentID, out IEnumerable<ReportParameter> parameters);

        /// <summary>
        /// This function gets the SSRS object for printing. The function is input by the string - AirWayBill Number
        /// </summary>
        /// <param name="awb">string</param>
        /// <vaar name="parameters">out Enumerable ReportParameter</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetCommercialInvoice(string awb, out IEnumerable<ReportParameter> parameters);

        /// <summary>
        /// This function gets the SSRS object for printing. The function is input by the ShipmentDataTable.
        /// </summary>
        /// <param name="shippingDataSet">ShipmentDataTable</param>
        /// <vaar name="parameters">out Enumerable ReportParameter</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetCommercialInvoice(ShippingDataSet shippingDataSet, out IEnumerable<ReportParameter> parameters);


        /// <summary>
        /// This function is used to print the SSRS object for printing. The function is input by the string - AirWayBill Number
        /// </summary>
        /// <param name="awb">string</param>
        /// <returns> -1 - failure case, else the ssrs pages count</returns>
        int PrintCommercialInvoice(string awb);

        /// <summary>
        /// This function is used to print the SSRS object for printing.
        /// The function is input by the string - AirWayBill Number
        /// </summary>
        /// <param name="awb">string</param>
        /// <param name="copies">number of copies</param>
        /// <param name="printerName">printer name</param>
        /// <returns> -1 - failure case, else the ssrs pages count</returns>
        int PrintCommercialInvoice(string awb, int copies, string printerName);

        /// <summary>
        /// This function is used to print the SSRS object for printing. The function is input by the Guid shipmentID
        /// </summary>
        /// <param name="shipmentID">Guid</param>
        /// <param name="copies">number of copies</param>
        /// <param name="printerName">printer name</param>
        /// <returns> -1 - failure case, else the ssrs pages count</returns>
        int PrintCommercialInvoice(Guid shipmentID, int copies, string printerName);

        /// <summary>
        /// This function gets the Indian Commercial Invoice SSRS object for printing.
        /// The function is input by the string - AirWayBill Number
        /// </summary>
        /// <param name="sAwbNbr">string</param>
        /// <vaar name="parameters">out Enumerable ReportParameter</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetIndiaCommercialInvoiceReport(string sAwbNbr, out IEnumerable<ReportParameter> parameters);

        /// <summary>
        /// This function gets the Indian Commercial Invoice SSRS object for printing.
        /// The function is input by the ShipmentDataTable.
        /// </summary>
        /// <param name="shippingDataSet">ShipmentDataTable</param>
        /// <vaar name="parameters">out Enumerable ReportParameter</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetIndiaCommercialInvoiceReport(ShippingDataSet shippingDataSet,
            out IEnumerable<ReportParameter> parameters);

        /// <summary>
        /// Prints the Indian commercial invoice for the shipment on the given printer with the
        /// given number of copies.
        /// </summary>
        int PrintIndianCommercialInvoice(Guid shipmentId, int copies, string printer);


        /// <summary>
        /// This function gets the IPDVisaManifest SSRS object for printing.
        /// The function is input by the Guid shipmentID and also passes the reportParameter
        /// and SubReport object to call GetIPDVisaManifestPieceContentReport for printing test label
        /// </summary>
        /// <param name="awbID">Guid</param>
        /// <param name="awb">string</param>
        /// <vaar name="parameters">out Enumerable ReportParameter that call GetIPDVisaManifestPieceContentReport</vaar>
        /// <vaar name="subReportHandler">SubReportProcessingEventHandler that calls GetIPDVisaManifestPieceContentReport</vaar>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetIPDVisaManifestReport(Guid awbID, string awb, out IEnumerable<ReportParameter> parameters,
            out SubreportProcessingEventHandler subReportHandler);

        /// <summary>
        /// This function prints the IPDVisa Manifest ssrs as well as the pgi429 (IpdCommercialInvoice) ssrs
        /// for each of the child AWBs on the IPD Master label.
        /// The function is input by the Guid IpdMasterAWBID and the IpdMastermAWBNumber
        /// </summary>
        /// <param name="ipdMasterAWBID">Guid</param>
        /// <param name="ipdMasterAWBNumber">string</param>
        void PrintIPDVisaManifestReport(Guid ipdMasterAWBID, string ipdMasterAWBNumber);

        /// <summary>
        /// This function gets the IPDCcommercialInvoice report
        /// </summary>
        /// <param name="masterAWBId">Guid</param>
        /// <param name="masterTrackingNumber">string</param>
        /// <param name="parameters">out Enumerable ReportParameter that calls GetIpdCciPieceContentSsrs</param>
        /// <param name="subReportHandler">SubReportProcessingEventHandler that calls GetIPDCcumInvoicePieceContentReport</param>
        /// <returns>null - if failure else returns LocalReport</returns>
        LocalReport GetIPDCCIReport(Guid masterAWBId, string masterTrackingNumber, out IEnumerable<ReportParameter> parameters,
            out SubreportProcessingEventHandler subReportHandler);

        /// <summary>
        /// This function prints the IPD CCI which is at Cluster level totaling all the CCI's contents
        /// </summary>
        /// <param name="masterAWBId">Guid</param>
        /// <param name="masterTrackingNumber">string</param>
        void PrintIPDCCIReport(Guid masterAWBId, string masterTrackingNumber);

        /// <summary>
        /// This function prints the consolidated packing list for all the clusters combined HU and their pieces
        /// </summary>
        /// <param name="ipdMasterAWBNumber">string</param>
        void PrintConsolidatedPackingList(string ipdMasterAWBNumber);
    }
}
