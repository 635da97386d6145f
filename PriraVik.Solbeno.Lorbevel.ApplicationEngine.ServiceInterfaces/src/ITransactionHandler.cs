/*
 * Declares the WCF operations for looking up, detailing and deleting shipments and packages, and
 * for reading and writing the transaction field, definition, request and log tables. Reads return
 * typed TransactionDataSet tables, a ShipmentResponse, or plain collections. Writes take a whole
 * typed table, so a batch of rows travels in one call. The contract states no call order and no
 * session requirement: each operation takes everything it needs as parameters.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
  /// <summary>
  /// WCF contract for shipment and transaction-table access; every operation declares
  /// PriraVikWcfServiceFault, so service errors reach clients as typed faults rather than as generic
  /// communication failures.
  /// </summary>
  [ServiceContract]
  public interface ITransactionHandler
  {
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    bool ShipmentExistsByTransID(string transID);
    /// <summary>
    /// Needs both the tracking number and the open-ship index, both as strings; the boolean result
    /// is the answer on the normal path.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    bool ShipmentDelete(string trackingNbr, string openShipIndex);
    /// <summary>
    /// Returns the ShipmentResponse type from the DataAccess namespace, which is also what
    /// PackageDelete returns, rather than a dataset table.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse ShipmentDetail(string trackingNumber, string openShipIndex, string shipType);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    string GetAssociationOutboundAccount(string trackingNumber, DateTime shipDate, string rma);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    Dictionary<string, string> GetAllPackagingTypeList();
    /// <summary>
    /// Looks up by a single cross number string and returns rows shaped as the package-shipment
    /// view table.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    TransactionDataSet.PackageShipmentViewDataTable PackageDetailByCrossNumberForUpdate(string crossNumber);
    /// <summary>
    /// Both this and TransFldViewListByMessageName return the same field-with-definition table
    /// type; the second narrows the result by a message name.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    TransactionDataSet.TransFldWithDefDataTable TransFldViewList();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    TransactionDataSet.TransFldWithDefDataTable TransFldViewListByMessageName(string messageName);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    TransactionDataSet.TransDataTable TransList();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransFldDataTable TransFldList();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransDataTable TransRequestsList();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    List<string> TransFldTypeList();
    /// <summary>
    /// The only operation here that maps a transaction name to a plain int.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int MaxFieldLength(string transactionName);
    /// <summary>
    /// TransLogList and TransLogListOpen return the same TransLogDataTable type, so callers can
    /// handle either result with the same code.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransLogDataTable TransLogList();
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransLogDataTable TransLogListOpen();
    /// <summary>
    /// Like the other table writes except TransDefUpdate, this returns nothing, so success is known
    /// only by the absence of a fault.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void TransFieldDefUpdate(TransactionDataSet.TransFldWithDefDataTable table);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransDefDataTable TransDefByFieldId(string fieldId);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransFldDataTable TransFldByFieldNbr(string fieldNbr);
    /// <summary>
    /// Update, insert and delete of log rows each take a whole TransLogDataTable, so one call can
    /// carry many rows.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void TransLogUpdate(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransLogDataTable table);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void TransLogInsert(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransLogDataTable table);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void TransLogDelete(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransLogDataTable table);
    /// <summary>
    /// Takes only a tracking number and returns a ShipmentResponse, unlike ShipmentDelete, which
    /// needs an open-ship index and returns a bool.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse PackageDelete(string trkNumber);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void TransFldUpdate(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransFldDataTable changes);
    /// <summary>
    /// The only write in this contract that returns a value, an int, instead of void.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int TransDefUpdate(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransDefDataTable changes);
  }
}
