/*
 * Declares the WCF service contract for report operations, which clients call through a channel or
 * proxy and an implementing service class fulfils. Report definitions and their detail rows,
 * fields, headers and footers travel as typed tables from ReportDataSet. Read operations return
 * those tables, and the update operations accept the same table types back. Shipment and lookup
 * queries take filter and sort values as plain strings and return filled typed tables, whole
 * DataSets or counts. Every member carries the same fault contract, so server errors reach callers
 * as typed faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IP
{
    /// <summary>
    /// With no Name or Namespace set, WCF builds the contract identity from the interface name and
    /// its default namespace, and each operation's wire name from its method name. Renaming the
    /// interface, a method or a parameter therefore changes what deployed clients must send, so
    /// both ends must be updated together.
    /// </summary>
    [ServiceContract]
    public interface IReport
    {
        /// <summary>
        /// Each operation declares PriraVikWcfServiceFault as a fault contract so that server errors
        /// reach the client as a typed FaultException of that type rather than a generic fault. An
        /// operation added without this attribute cannot send that detail type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable GetDataCriteriaList(string reportName, string userId);

        /// <summary>
        /// This has the same parameters and return type as GetDataCriteriaList. WCF rejects two
        /// operations with the same name in one contract, so such look-alike operations must keep
        /// distinct method names or set an explicit Name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable GetSvcOptionCriteria(string reportName, string userId);

        /// <summary>
        /// A void operation is still request-reply here because IsOneWay is left at its default of
        /// false. The caller waits for the service to finish and receives any
        /// PriraVikWcfServiceFault, which a one-way operation could not carry.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateDataCriteria(ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable reportDetDataTable);

        /// <summary>
        /// This takes the same reportName and userId pair as the criteria operations but returns
        /// the report-level ReportDataTable rather than the detail table.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable ReportDetail(string reportName, string userId);

        /// <summary>
        /// Only an int comes back for the reportName and userId pair, so a caller can check a count
        /// without transferring rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportCountByRepName(string reportName, string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable ReportList();

        /// <summary>
        /// This is the same return type as ReportList, narrowed by a single userId argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable ReportListByUserId(string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFieldDataTable GetReportFldDetailsByFieldName(string fieldName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable GetReportDetailsByFieldName(string fieldName);

        /// <summary>
        /// Both tables are serialized into one request message, so the field table and the detail
        /// table reach the service together in a single round trip.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateResidentialFlagBaseTable(ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFieldDataTable repFldDataTable, ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable repDetDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable ReportListExportEOD();
        
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable ReportListPrintEOD();

        /// <summary>
        /// Parameters are serialized by value, so any values the service writes into these rows are
        /// not copied back to the caller's table. Only the int result returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportInsert(ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable reportDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportUpdate(ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable reportDataTable);

        /// <summary>
        /// Unlike insert and update, delete identifies its target by three strings rather than a
        /// table, so the caller does not need to hold the rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportDelete(string userID, string reportName, string reportTab);

        /// <summary>
        /// OperationContract is applied to the getter itself, so WCF exposes it as an operation
        /// named after the accessor method, and a client proxy sees a method rather than a
        /// property. No setter exists, so clients can only read this dictionary.
        /// </summary>
        Dictionary<string, string> SOLBENOShipPurposeDictionary { [OperationContract] [FaultContract(typeof(PriraVikWcfServiceFault))] get; }

        /// <summary>
        /// Operation names are case-sensitive and come from the method name, so changing this
        /// lowercase name to match the others would break existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepHeaderDataTable getReportHeaderDataTable(string reportName, string userId);
        
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void updateReportHeaderTable(ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepHeaderDataTable reportHeaderDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFooterDataTable getReportFooterDataTable(string reportName, string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void updateReportFooterDataTable(ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFooterDataTable reportFooterDataTable);

        /// <summary>
        /// This is one of the parameterless operations, which always send an empty request body.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountCommodities();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateReportBaseTable();

        /// <summary>
        /// The fully qualified return type names the same ReportDataSet.CommodityDataTable that the
        /// shorter ApplicationEngine paths elsewhere refer to.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.CommodityDataTable GetCommodityDataTable(string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable ReportDetListByRepName(string reportName, string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable ReportDetListByRepNameAndSelect(string reportName, string userId);

        /// <summary>
        /// This takes the same arguments as ReportDetListByRepName and returns only an int, pairing
        /// a count with that list operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportDetCountByRepName(string reportName, string userId);

        /// <summary>
        /// This count pairs with ReportDetListByRepNameAndSelect through identical parameters.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReportDetCountByRepNameAndSelect(string reportName, string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable ReportDetListSortOrder(string reportName, string userId);

        /// <summary>
        /// The whole detail table is sent in, and nothing is returned to show which rows changed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateSubTotAndGrandTotTxt(ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable repDetDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFieldDataTable RepFieldListByBaseTab(string reportBase);

        /// <summary>
        /// Two strings select the result here, where RepFieldListByBaseTab takes only reportBase.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFieldDataTable RepFieldDetailDateCriteriabyRpt(string reportBase, string reportName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepTabDataTable RepTabList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepTabDataTable RepTabListByBaseTab(string reportBase);
     
        /// <summary>
        /// This returns a whole ReportDataSet rather than one table, so a single response can carry
        /// several filled tables. isShipRpt appears only on this operation among the shipment
        /// queries.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet GetShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt, bool isShipRpt);

        /// <summary>
        /// The parameters match GetShipmentDataTable without isShipRpt, and the result is a single
        /// history table rather than a DataSet.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.SDShipHistDataTable GetShipHistDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt);

        /// <summary>
        /// After the leading uploadType, the parameters follow the same order and types as
        /// GetShipCourierDataTable. Date and day values travel as strings, so the service must
        /// parse whatever text the client sends.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountCourierReport(string uploadType, bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// Unlike the courier and VISA queries, this filter set has no todayDate argument.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipPODDataTable GetShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipCourierDataTable GetShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// This is a lookup by one awb string, returning the same table type as
        /// GetShipVISAMainDataTable.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipVisaMainDataTable ShipVisaMainDetailByAWB(string awb);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipVisaMainDataTable GetShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                       string criteriaStr, string sortStr, string todayDate);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipSurchargesDataTable GetShipSurchargesDataTable();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipVisaPackDataTable ShipVisaPackList();

        /// <summary>
        /// Keyed by a Guid shipment identifier, this returns a single decimal rather than rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        decimal GetTotalIceWeight(Guid shipId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipVisaPackComDataTable ShipVisaPackComList();

        /// <summary>
        /// This is parameterless and has the same return type as ShipVisaPackComList, so the two
        /// are distinguished only by name on the wire.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ShipVisaPackComDataTable GetShipVISAPackComDataTable();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.IndiaShipSummaryDataTable GetIndiaShipSummaryDataTable(bool statusFlag, string numOfDays,
            string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// The parameters are identical to GetIndiaShipSummaryDataTable, so a caller can send the
        /// same filter values to get a count alongside the rows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountIndiaShipSummaryReport(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr,
                   string sortStr, string todayDate);
        
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADRShippersDeclarationDGDataTable GetADRShippersDeclarationDGDataTableByAWB(string awb);

        /// <summary>
        /// This takes the same awb key as GetADRShippersDeclarationDGDataTableByAWB and returns a
        /// different typed table.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADRShippersDGCOMDataTable GetADRShippersDGCOMDataTable(string awb);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.DetailedDeliveryManifestDataTable GetDetailedDeliveryManifestDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
                    string criteriaStr, string sortStr, string todayDate);

        /// <summary>
        /// The parameter list mirrors GetDetailedDeliveryManifestDataTable, pairing this count with
        /// that query.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountDetailedDeliveryManifestReport(bool statusFlag, string numOfDays,
                   string fromStr, string toStr, string criteriaStr,
                    string sortStr, string todayDate);


        /// <summary>
        /// Like GetShipmentDataTable, this returns a whole ReportDataSet, but it takes no isShipRpt
        /// flag.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet GetADShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
           string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADShipPODDataTable GetADShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADShipCourierDataTable GetADShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr,
            string toStr, string criteriaStr, string sortStr, string todayDate);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADShipVisaMainDataTable GetADShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, string todayDate);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFieldResourceIDDataTable RepFieldResourceIDList(string baseTab);

        /// <summary>
        /// Given the same baseTab argument as RepFieldResourceIDList, this returns a
        /// string-to-string Dictionary, which WCF serializes as a key/value collection instead of a
        /// typed table.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        Dictionary<string, string> RepFieldResourceIDListCategoryNameAndTable(string baseTab);

        /// <summary>
        /// This and the following three lookups take only a criteria string and a sort string, with
        /// no status, date or history flags.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADBrokersDataTable GetADBrokersDataTable(string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADSendersDataTable GetADSendersDataTable(string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADRecipsDataTable GetADRecipsDataTable(string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADImportersDataTable GetADImportersDataTable(string criteriaStr, string sortStr);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADTransFldDataTable GetADTransFldDataTable(string criteriaStr, string sortStr);

        /// <summary>
        /// This operation and the next five share one parameter shape that ends with isHistRpt, and
        /// differ only in name and returned table type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADShipDDataTable GetADShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADPackDDataTable GetADPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
            string criteriaStr, string sortStr, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADIPDPackDDataTable GetADIPDPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
           string criteriaStr, string sortStr, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADIPDShipDDataTable GetADIPDShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
           string criteriaStr, string sortStr, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADShipCDDataTable GetADShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
          string criteriaStr, string sortStr, bool isHistRpt);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ApplicationEngine.DataAccess.DataSets.ReportDataSet.ADIPDShipCDDataTable GetADIPDShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr,
          string criteriaStr, string sortStr, bool isHistRpt);

        /// <summary>
        /// The return type comes from ShippingDataSet rather than ReportDataSet, so callers need
        /// that dataset's types as well. The parameter name ShipmenID forms part of the message, so
        /// correcting its spelling would change the wire contract.
        /// </summary>
        [OperationContract]
        [FaultContract((typeof(PriraVikWcfServiceFault)))]
        ApplicationEngine.DataAccess.DataSets.ShippingDataSet.ETDDOCDataTable GetETDDOCType(Guid ShipmenID);
    }
}
