using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IPD
{
    /// <summary>
    /// Interface for IPD reports
    /// </summary>
    [ServiceContract]
    public interface IIPDReport
    {

        /// <summary>
        /// Gets pre alert report data
        /// </summary>
        /// <param name="mawb">MAWB</param>
        /// <param name="mawb_id">MAWB Id</param>
        /// <returns>Pre Alert report datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.PreAlertShipmentDataTable PreAlertShipmentGetData(string mawb, Guid mawb_id);

        /// <summary>
        /// Gets mawb data by mawb id.
        /// </summary>
        /// <param name="mawb_id">IPD MAWB Id</param>
        /// <param name="mawb">MAWB</param>
        /// <returns>Section A datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.MasterAWBSectionDataTable MasterAWBSectionGetIPDMasterAWBData(Guid mawb_id, string mawb);

        /// <summary>
        /// Gets data from crnpackage table by mawb id.
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>Commodity link datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CRNPackageDataTableDataTable CRNPackageGetDataByMawbId(Guid mawb_id);

        /// <summary>
        /// Gets all commodities
        /// </summary>
        /// <returns>Section B datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CRNCommodityDataTable GetAllCommodityData();

        /// <summary>
        /// Gets commodity detail by master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>Commodity datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CRNCommodityDataTable GetCommodityDataByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets the commodities/packages based on Master AWB Id.
        /// </summary>
        /// <returns>IPD Clearance datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.IPDClearanceReportDataTableDataTable IPDClearanceReportGetData();

        /// <summary>
        /// Gets Clearance by Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>IPD Clearance Report by Id datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.IPDClearanceReportDataTableDataTable IPDClearanceReportGetCurrentClearanceByID(Guid mawb_id);

        /// <summary>
        /// Gets Shipment by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI Shipment datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIShipmentDataTable GetShipmentByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets sender details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI Sender datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCISenderDataTable CCIGetSenderByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets recipient details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI Recipient datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIRecipientDataTable CCIGetRecipientByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets Broker details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI Broker datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIBrokerDataTable CCIGetBrokerByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets Importer details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI Importer datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIImporterDataTable CCIGetImporterByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets CI information details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI CI datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCICIDataTable CCIGetCIByIPDMasterAWBID(Guid mawb_id);

        /// <summary>
        /// Gets master AWB details by Master AWB Id
        /// </summary>
        /// <param name="mawb_id">Master AWB Id</param>
        /// <returns>CCI IPD Master datatable</returns>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIIPDMasterDataTable CCIGetIPDMasterByIPDMasterAWBID(Guid mawb_id);
    }
}
