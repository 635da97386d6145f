/*
 * WCF contract for export-document data. ShipDoc rows are read by document name, and ShipDocFields
 * rows by document and field name. Both are written back with update methods returning an int, and
 * field rows are deleted by both names. The remaining operations are read-only queries returning
 * ExportDocDataSet tables. They list shipments or IPD masters, fetch shipment detail by ID or
 * master number, and return CI lines, CI, PACKCOM and CRN commodity data by shipment ID.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System;

using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IExportDoc
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipDocDataTable ShipDocDetail(string docName);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ShipDocUpdate(ExportDocDataSet.ShipDocDataTable shipDocDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipDocFieldsDataTable ShipDocFieldsDetail(string docName, string fldName);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ShipDocFieldsUpdate(ExportDocDataSet.ShipDocFieldsDataTable shipDocFieldsDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ShipDocFieldsDelete(string docName, string fldName);

        /// <summary>
        /// The list queries take a status string, except ShipmentListForIndianCi, which takes no
        /// filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDataTable ShipmentNbrListByStatus(string status);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDataTable ShipmentListForIndianCi();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDataTable ShipmentListForIndia(string status);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDataTable IpdMasterNbrListByStatus(string status);

        /// <summary>
        /// Shipment detail has two keys: a Guid shipment ID here, or a master number string below.
        /// Both return ShipmentDetailDataTable.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDetailDataTable ShipmentDetailByShipmentId(Guid shipId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.ShipmentDetailDataTable ShipmentDetailByMasterNbr(string mawb);

        /// <summary>
        /// CI lines, CI and PACKCOM data are all keyed by the same shipment Guid.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.CILinesDataTable CILinesListByShipmentID(Guid shipId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.CIDataTable CIListByShipmentID(Guid shipId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.PACKCOMDataTable PACKCOMByShipmentID(Guid shipId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.IpdMasterDetailDataTable IpdMasterDetailByMasterNbr(string mawb);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ExportDocDataSet.CrnCommodityDetailDataTable CrnCommodityDetailByShipmentId(Guid shipId);

    }
}
