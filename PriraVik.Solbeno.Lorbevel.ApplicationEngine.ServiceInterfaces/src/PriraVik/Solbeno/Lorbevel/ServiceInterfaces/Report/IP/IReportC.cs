using System;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IP
{
    /// <summary>
    /// Core Report Interface
    /// </summary>
    public interface IReportC
    {
        /// <summary>
        /// Gets the Data Criteria list from table 'rd'
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User ID</param>
        /// <returns>DataTable.  The contents of the 'rd' table.</returns>
        ReportDataSet.ReportDetDataTable GetDataCriteriaList(string reportName, string userId);

        /// <summary>
        /// Gets the Data Criteria list from table 'rd'
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User ID</param>
        /// <returns>DataTable.  The contents of the 'rd' table.</returns>
        ReportDataSet.ReportDetDataTable GetSvcOptionCriteria(string reportName, string userId);

        /// <summary>
        /// Updates the Data Criteria from table 'rd'
        /// </summary>
        void UpdateDataCriteria(ReportDataSet.ReportDetDataTable reportDetDataTable);

        /// <summary>
        /// Gets the Report Details from table 'rp'
        /// </summary>
        /// <param name="reportName">Report Name</param>
        /// <param name="userId">User ID</param>
        /// <returns>DataTable.  The contents of the 'rp' table.</returns>
        ReportDataSet.ReportDataTable ReportDetail(string reportName, string userId);

        /// <summary>
        /// Determine if duplicate report name exist for the same user
        /// </summary>
        /// <param name="reportName">Report name to search</param>
        /// <param name="userId">User ID</param>
        /// <returns>int - 0 means no duplicate is found</returns>
        int ReportCountByRepName(string reportName, string userId);

        /// <summary>
        /// Gets the Report list from table 'rp'
        /// </summary>
        /// <returns>DataTable.  The contents of the 'rp' table.</returns>
        ReportDataSet.ReportDataTable ReportList();

        /// <summary>
        /// Gets the Report list from table 'rp' by user Id
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <returns>DataTable.  The contents of the 'rp' table.</returns>
        ReportDataSet.ReportDataTable ReportListByUserId(string userId);

        /// <summary>
        /// Gets the Report Fields List details from table 'rfld' by Field Name
        /// </summary>
        /// <param name="fieldName">Field Name</param>
        /// <returns>DataTable.  The contents of the 'rfld' Table.</returns>
        ReportDataSet.RepFieldDataTable GetReportFldDetailsByFieldName(string fieldName);

        /// <summary>
        /// Gets the Report Fields List details from table 'rd' by Field Name
        /// </summary>
        /// <param name="fieldName">Field Name</param>
        /// <returns>DataTable.  The contents of the 'rd' Table.</returns>
        ReportDataSet.ReportDetDataTable GetReportDetailsByFieldName(string fieldName);

        /// <summary>
        /// Updates the Residential flag based on rep tab and rep field in Stored Procedure
        /// </summary>
        /// <param name="repFldDataTable">Report fields datatable</param>
        /// <param name="repDetDataTable">Repot details datatable</param>
        void UpdateResidentialFlagBaseTable(ReportDataSet.RepFieldDataTable repFldDataTable, ReportDataSet.ReportDetDataTable repDetDataTable);


        /// <summary>
        /// Gets the Report list from table 'rp' for Export EOD
        /// </summary>
        /// <returns>DataTable.  The contents of the 'rp' table.</returns>
        ReportDataSet.ReportDataTable ReportListExportEOD();

        /// <summary>
        /// Gets the Report list from table 'rp' for Print EOD
        /// </summary>
        /// <returns>DataTable.  The contents of the 'rp' table.</returns>
        ReportDataSet.ReportDataTable ReportListPrintEOD();

        /// <summary>
        /// Inserts the Report Details into table 'rp'
        /// </summary>
        /// <param name="reportDataTable">Report data table</param>
        /// <returns>row count for inserts</returns>
        int ReportInsert(ReportDataSet.ReportDataTable reportDataTable);

        /// <summary>
        /// Updates the Report Details table 'rp'
        /// </summary>
        /// <param name="reportDataTable">Report data table</param>
        /// <returns>row count for updates</returns>
        int ReportUpdate(ReportDataSet.ReportDataTable reportDataTable);

        /// <summary>
        /// Deletes the Report Details from table 'rp'
        /// </summary>
        /// <param name="userID">User Id</param>
        /// <param name="reportName">report name</param>
        /// <param name="reportTab">report tab</param>
        /// <returns>row count for deletes</returns>
        int ReportDelete(string userID, string reportName, string reportTab);

        /// <summary>
        /// Gets the dict for SOLBENO ship purposes.
        /// </summary>
        Dictionary<string, string> SOLBENOShipPurposeDictionary { get; }

        /// <summary>
        /// Gets the Report Header details
        /// </summary>
        /// <param name="reportName">Report Name</param>
        /// <param name="userId">User Name</param>
        /// <returns>Report Header details table</returns>
        ReportDataSet.RepHeaderDataTable getReportHeaderDataTable(string reportName, string userId);

        /// <summary>
        /// Updates the report Header datatable
        /// </summary>
        /// <param name="reportHeaderDataTable">Report header details</param>
        void updateReportHeaderTable(ReportDataSet.RepHeaderDataTable reportHeaderDataTable);

        /// <summary>
        /// Gets the Report footer details
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User name</param>
        /// <returns>Report Footer details table</returns>
        ReportDataSet.RepFooterDataTable getReportFooterDataTable(string reportName, string userId);

        /// <summary>
        /// Updates the Report footer details
        /// </summary>
        /// <param name="reportFooterDataTable">Report footer details</param>
        void updateReportFooterDataTable(ReportDataSet.RepFooterDataTable reportFooterDataTable);

        /// <summary>
        /// Gets commodity count
        /// </summary>
        /// <returns>Count of commodities</returns>
        int CountCommodities();

        /// <summary>
        /// Updates the Report base table
        /// </summary>
        void UpdateReportBaseTable();

        /// <summary>
        /// Gets the Commodity datatable
        /// </summary>
        /// <param name="criteriaStr">criteria textbox string</param>
        /// <param name="sortStr">Sort details string</param>
        /// <returns>Get commodity datatable</returns>
        ReportDataSet.CommodityDataTable GetCommodityDataTable(string criteriaStr, string sortStr);

        /// <summary>
        /// Gets the Report details 'rd' table by report name
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User Id</param>
        /// <returns>Get report details table</returns>
        ReportDataSet.ReportDetDataTable ReportDetListByRepName(string reportName, string userId);

        /// <summary>
        /// Gets the Report details 'rd' table by report name and select flag
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User Id</param>
        /// <returns>Get report details table</returns>
        ReportDataSet.ReportDetDataTable ReportDetListByRepNameAndSelect(string reportName, string userId);

        /// <summary>
        /// Gets the row count for a specific report
        /// </summary>
        /// <param name="reportName">report name</param>
        /// <param name="userId">User Id</param>
        /// <returns>row count</returns>
        int ReportDetCountByRepName(string reportName, string userId);

        /// <summary>
        /// Gets the row count for a specific report using rd_sel = 'S'
        /// </summary>
        /// <param name="reportName">report name</param>
        /// <param name="userId">User Id</param>
        /// <returns>row count</returns>
        int ReportDetCountByRepNameAndSelect(string reportName, string userId);

        /// <summary>
        /// Gets the Report details 'rd' table by Sort Order
        /// </summary>
        /// <param name="reportName">Report name</param>
        /// <param name="userId">User Id</param>
        /// <returns>Get report details table</returns>
        ReportDataSet.ReportDetDataTable ReportDetListSortOrder(string reportName, string userId);

        /// <summary>
        /// Updates Sub Txt and Grand Txt in Report details
        /// </summary>
        /// <param name="repDetDataTable">Report Details datatable</param>
        void UpdateSubTotAndGrandTotTxt(ReportDataSet.ReportDetDataTable repDetDataTable);

        /// <summary>
        /// Gets the Report fields 'rfld' table by base tab
        /// </summary>
        /// <param name="reportBase">Report Base</param>
        /// <returns>Get report fields table</returns>
        ReportDataSet.RepFieldDataTable RepFieldListByBaseTab(string reportBase);

        /// <summary>
        /// Gets the Report fields 'rfld' table by Rep tab
        /// </summary>
        /// <param name="reportBase">Report Base Tab</param>
        /// <param name="reportName">Report Name</param>
        /// <returns>Get report fields table</returns>
        ReportDataSet.RepFieldDataTable RepFieldDetailDateCriteriabyRpt(string reportBase, string reportName);

        /// <summary>
        /// Gets the data for Tabs in the rt table
        /// </summary>
        /// <returns>Tabs from SQL table</returns>
        ReportDataSet.RepTabDataTable RepTabList();

        /// <summary>
        /// Gets the data for Tabs in the rt table for a base table
        /// </summary>
        /// <param name="reportBase">report base</param>
        ///<returns>Tabs from SQL table</returns>
        ReportDataSet.RepTabDataTable RepTabListByBaseTab(string reportBase);

        /// <summary>
        /// Gets a shipment DataTable based on selected criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isRateReport">Is rate report</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <param name="isShipRpt">Is shipment report</param>
        /// <returns>A shipment data table object.</returns>
        ReportDataSet.ShipmentDataTable GetShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                             string criteriaStr, string sortStr, bool isRateReport,
                                                             bool isHistRpt, bool isShipRpt);

        /// <summary>
        /// Gets DataTable for Purge History report
        /// </summary>
        /// <param name="statusFlag">Flag whether shipment is past closeshipmentdays</param>
        /// <param name="numOfDays">int of number of days</param>
        /// <param name="fromStr">string of null or from date</param>
        /// <param name="toStr">string of null or to date</param>
        /// <param name="criteriaStr">string of actual sql criteria</param>
        /// <param name="sortStr">string of sql sort implicit</param>
        /// <param name="isRateReport">boolean of is rate selected</param>
        /// <param name="isHistRpt">boolean of is hist report selected</param>
        /// <returns>Table of SDShipHist [shipment data history] information</returns>
        ReportDataSet.SDShipHistDataTable GetShipHistDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                               string toStr, string criteriaStr, string sortStr,
                                                               bool isRateReport, bool isHistRpt);

        /// <summary>
        /// Counts the rows for the CourierReport.
        /// </summary>
        /// <param name="uploadType">Upload type</param>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Count of rows for CourierReport</returns>
        int CountCourierReport(string uploadType, bool statusFlag, string numOfDays, string fromStr, string toStr,
                               string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Gets a DataTable for ShipPOD.  The amount of data is determined based on criteria parameters.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <returns>Result of a ShipPODDataTable</returns>
        ReportDataSet.ShipPODDataTable GetShipPODDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                           string toStr, string criteriaStr, string sortStr);

        /// <summary>
        /// Gets a DataTable for ShipCourier.  The amount of data is determined based on criteria parameters.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Result of a ShipCourierDataTable</returns>
        ReportDataSet.ShipCourierDataTable GetShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                   string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Gets a DataSet of visa records based on awb
        /// </summary>
        /// <param name="awb">Single awb parameter</param>
        /// <returns>Dataset with visa parameters</returns>
        ReportDataSet.ShipVisaMainDataTable ShipVisaMainDetailByAWB(string awb);

        /// <summary>
        /// Gets a Main VISA application DataTable for a user defined specified search criteria.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Result of a VisaMain DataTable</returns>
        ReportDataSet.ShipVisaMainDataTable GetShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                     string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Gets a DataTable of Shipment Surcharge
        /// </summary>
        /// <returns>Result of a ShipSurcharges DataTable</returns>
        ReportDataSet.ShipSurchargesDataTable GetShipSurchargesDataTable();

        /// <summary>
        /// Gets a VISA PACK  DataTable for a user defined specified search criteria.
        /// </summary>
        /// <returns>Result of a VisaPack DataTable</returns>
        ReportDataSet.ShipVisaPackDataTable ShipVisaPackList();

        /// <summary>
        /// Gets the total ice weight of a shipment
        /// </summary>
        /// <param name="shipId">Shipment Id</param>
        /// <returns>Total ice weight</returns>
        decimal GetTotalIceWeight(Guid shipId);

        /// <summary>
        /// Gets a VISA PACK by all commodities DataTable for a user defined specified search criteria.
        /// </summary>
        /// <returns>Result of a VisaPackCom DataTable</returns>
        ReportDataSet.ShipVisaPackComDataTable ShipVisaPackComList();

        /// <summary>
        /// Gets a VISA Pack by all commodities Data Table for a user defined specified search criteria.
        /// </summary>
        /// <returns>Result of a VisaPackCom Data Table</returns>
        ReportDataSet.ShipVisaPackComDataTable GetShipVISAPackComDataTable();

        /// <summary>
        /// Gets a India Ship Summary DataTable for a user defined specified search criteria.
        /// </summary>
        /// <param name="statusFlag">Status Flag</param>
        /// <param name="numOfDays">No of days</param>
        /// <param name="fromStr">Date From String</param>
        /// <param name="toStr">Date To String</param>
        /// <param name="criteriaStr">criteria string</param>
        /// <param name="sortStr">Sort String</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Result of a IndiaShipSummary DataTable</returns>
        ReportDataSet.IndiaShipSummaryDataTable GetIndiaShipSummaryDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                           string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Counts the India Ship Summary Report based on parameters.
        /// </summary>
        /// <param name="statusFlag">Status Flag</param>
        /// <param name="numOfDays">No of days</param>
        /// <param name="fromStr">Date From String</param>
        /// <param name="toStr">Date To String</param>
        /// <param name="criteriaStr">criteria string</param>
        /// <param name="sortStr">Sort String</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Count of rows for INDIA Ship Summary Report</returns>
        int CountIndiaShipSummaryReport(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr,
                                        string sortStr, string todayDate);

        /// <summary>
        /// Get Dangerous Goods datatable based on AWB number
        /// </summary>
        ReportDataSet.ADRShippersDeclarationDGDataTable GetADRShippersDeclarationDGDataTableByAWB(string awb);

        /// <summary>
        /// Get Dangerous Goods datatable based on AWB number
        /// </summary>
        ReportDataSet.ADRShippersDGCOMDataTable GetADRShippersDGCOMDataTable(string awb);

        /// <summary>
        /// Gets a Detail Delivery Manifset Data table based on user defined criteria
        /// </summary>
        /// <param name="statusFlag">Status Flag</param>
        /// <param name="numOfDays">No of days</param>
        /// <param name="fromStr">Date From String</param>
        /// <param name="toStr">Date To String</param>
        /// <param name="criteriaStr">criteria string</param>
        /// <param name="sortStr">Sort String</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Get Detailed Delivery Manifest DataTable</returns>
        ReportDataSet.DetailedDeliveryManifestDataTable GetDetailedDeliveryManifestDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                           string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Counts the Detail Delivery Manifest Report based on parameters.
        /// </summary>
        /// <param name="statusFlag">Status Flag</param>
        /// <param name="numOfDays">No of days</param>
        /// <param name="fromStr">Date From String</param>
        /// <param name="toStr">Date To String</param>
        /// <param name="criteriaStr">criteria string</param>
        /// <param name="sortStr">Sort String</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Count of rows for Detail Delievery Manifest Report</returns>
        int CountDetailedDeliveryManifestReport(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr,
                                        string sortStr, string todayDate);

        //
        // Combined Report Methods Interface
        //

        /// <summary>
        /// Gets an AD shipment DataTable based on selected criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isRateReport">Is rate report</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>A shipment data table object.</returns>
        ReportDataSet.ADShipmentDataTable GetADShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                 string criteriaStr, string sortStr, bool isRateReport,
                                                                 bool isHistRpt);

        /// <summary>
        /// Gets a DataTable for AD ShipPOD.  The amount of data is determined based on criteria parameters.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <returns>Result of a ADShipPODDataTable</returns>
        ReportDataSet.ADShipPODDataTable GetADShipPODDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                               string toStr, string criteriaStr, string sortStr);

        /// <summary>
        /// Gets a DataTable for AD ShipCourier.  The amount of data is determined based on criteria parameters.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Result of a ADShipCourierDataTable</returns>
        ReportDataSet.ADShipCourierDataTable GetADShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                       string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Gets a Main VISA application DataTable for a user defined [AD] specified search criteria.
        /// </summary>
        /// <param name="statusFlag">flag which uses window service data only</param>
        /// <param name="numOfDays">determines last XX number of days to query</param>
        /// <param name="fromStr">from date in string format</param>
        /// <param name="toStr">to date in string format</param>
        /// <param name="criteriaStr">criteria for filtering data</param>
        /// <param name="sortStr">sorting results</param>
        /// <param name="todayDate">Today date</param>
        /// <returns>Result of a ADShipVisaMain DataTable</returns>
        ReportDataSet.ADShipVisaMainDataTable GetADShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr,
                                                                         string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Check data type and Amount
        /// </summary>
        /// <param name="baseTab">baseTab</param>
        ReportDataSet.RepFieldResourceIDDataTable RepFieldResourceIDList(string baseTab);


        /// <summary>
        /// Get category name and table name and map them into Dictionary
        /// </summary>
        Dictionary<string, string> RepFieldResourceIDListCategoryNameAndTable(string baseTab);


        /// <summary>
        ///This method returns the Brokers datatable based on report criteria and report sort order
        /// </summary>
        ReportDataSet.ADBrokersDataTable GetADBrokersDataTable(string criteriaStr, string sortStr);

        /// <summary>
        ///This method returns the Senders datatable based on report criteria and report sort order
        /// </summary>
        ReportDataSet.ADSendersDataTable GetADSendersDataTable(string criteriaStr, string sortStr);

        /// <summary>
        ///This method returns the Recepients datatable based on report criteria and report sort order
        /// </summary>
        ReportDataSet.ADRecipsDataTable GetADRecipsDataTable(string criteriaStr, string sortStr);

        /// <summary>
        ///This method returns the Importer datatable based on report criteria and report sort order
        /// </summary>
        ReportDataSet.ADImportersDataTable GetADImportersDataTable(string criteriaStr, string sortStr);

        /// <summary>
        ///This method returns the Transportation datatable based on report criteria and report sort order
        /// </summary>
        ReportDataSet.ADTransFldDataTable GetADTransFldDataTable(string criteriaStr, string sortStr);

        /// <summary>
        /// Gets a Shipment datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>A shipment datatable object.</returns>
        ReportDataSet.ADShipDDataTable GetADShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);
        /// <summary>
        /// Gets a Pack datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>A pack datatable object.</returns>
        ReportDataSet.ADPackDDataTable GetADPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);
        /// <summary>
        /// Gets an IPD Pack datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>An IPD pack datatable object.</returns>
        ReportDataSet.ADIPDPackDDataTable GetADIPDPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);
        /// <summary>
        /// Gets an IPD Shipment datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>An IPD shipment datatable object.</returns>
        ReportDataSet.ADIPDShipDDataTable GetADIPDShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);

        /// <summary>
        /// Gets a Shipment Commodity datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>A shipment commodity datatable object.</returns>
        ReportDataSet.ADShipCDDataTable GetADShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);

        /// <summary>
        /// Gets an IPD Shipment Commodity datatable based on select criteria.
        /// </summary>
        /// <param name="statusFlag">Status flag</param>
        /// <param name="numOfDays">Number of days</param>
        /// <param name="fromStr">From string</param>
        /// <param name="toStr">To string</param>
        /// <param name="criteriaStr">Criteria string</param>
        /// <param name="sortStr">Sort string</param>
        /// <param name="isHistRpt">Is hist report</param>
        /// <returns>An IPD shipment commodity datatable object.</returns>
        ReportDataSet.ADIPDShipCDDataTable GetADIPDShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                                                                   string criteriaStr, string sortStr,
                                                                   bool isHistRpt);

        /// <summary>
        /// Gets the ETD document type rows for one shipment, keyed by the shipment's Guid passed as
        /// ShipmenID. Unlike every other member of this interface, it returns a table from
        /// ShippingDataSet rather than ReportDataSet, so callers must bind it against the shipping
        /// schema and not the report schema. It also has no XML documentation of its own.
        /// </summary>
        ShippingDataSet.ETDDOCDataTable GetETDDOCType(Guid ShipmenID);

    }
}
