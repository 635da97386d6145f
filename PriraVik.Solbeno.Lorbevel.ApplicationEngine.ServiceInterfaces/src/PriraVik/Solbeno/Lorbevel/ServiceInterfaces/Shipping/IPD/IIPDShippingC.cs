using System;
using System.Collections.Generic; 
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonMail;

namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD
{
    /// <summary>
    /// Contract for master air waybill and consignment operations. Overloads are exposed under
    /// distinct operation names, because WCF cannot publish two operations with the same name in
    /// one contract. Renaming an operation breaks clients built against the old name.
    /// </summary>
    [ServiceContract]
    public interface IIPDShippingC
    {
        /// <summary>
        /// Retrieves master and manifest detail
        /// </summary>
        /// <param name="MAWB_Id">Maseter Guid</param>
        /// <returns>Shipping Dataset</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet IPDMasterDetail(System.Guid MAWB_Id);


        /// <summary>
        /// Retrieves master and manifest detail
        /// </summary>
        /// <param name="trackingNbr">master number as string</param>
        /// <returns>Shipping Dataset</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet IPDMasterDetailByMAWBNbr(string trackingNbr);


        /// <summary>
        /// Retrieves master and manifest detail
        /// </summary>
        /// <param name="openShipIndex"></param>
        /// <returns>Shipping Dataset</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet IPDMasterDetailByOpenShipIndex(string openShipIndex);


        /// <summary>
        /// Save IPDMaster
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "IPDMasterSave"), FaultContract(typeof(PriraVikWcfServiceFault))]
        void IPDMasterSave(ShippingDataSet shippingDataSet);


        /// <summary>
        /// Save IPDMaster
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "IPDMasterSaveShipDataSet"), FaultContract(typeof(PriraVikWcfServiceFault))]
        void IPDMasterSave(ShippingDataSet shippingDataSet, ShipSessionDataSet shipSessionDataSet);


        /// <summary>
        /// Check for IPD Shipment exists based on OpenShipIndex ID.
        /// </summary>
        /// <param name="openShipIndex">Open ship index</param>
        /// <returns>True for exists else false</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ShipmentExistsByOpenShipIndex(string openShipIndex);


        /// <summary>
        /// Same existence check as ShipmentExistsByOpenShipIndex, but the lookup is by the master
        /// number string.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ShipmentExistsByMasterNumber(string masterNumber);


        /// <summary>
        /// to retrieve IPD Master Ship List with optional fields
        /// </summary>
        /// <param name="service">Service description</param>
        /// <param name="shipDate">Ship date</param>
        /// <param name="senderCountry">Sender Country</param>
        /// <param name="ipdrecipCountry">Recipient Country</param>
        /// <param name="status1">First Status field.
        /// Keep it blank if status does not matter</param>
        /// <param name="status2">Second Status field</param>
        /// <returns>IPD Master data table</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDMasterDataTable ShipmentListWithOptField(String service, DateTime shipDate, 
                                                String senderCountry, String ipdrecipCountry, String status1,string status2);


        /// <summary>
        /// to retrieve IPD master ship list
        /// </summary>
        /// <param name="service">Service description</param>
        /// <param name="shipDate">Ship date</param>
        /// <param name="senderCountry">Sender Country</param>
        /// <param name="ipdrecipCountry">Recipient Country</param>
        /// <param name="status1">First Status field.
        /// Keep it blank if status does not matter</param>
        /// <param name="status2">Second Status field</param>
        /// <returns>IPD Master data table</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "ShipmentListWithParam"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDMasterDataTable ShipmentList(String service, DateTime shipDate,
                                                String senderCountry, String ipdrecipCountry, String status1, string status2);


        /// <summary>
        /// Get count of open shipments based on a list of parameters - this 
        /// is used to avoid counting shipments not in Hub Mail Environment 
        /// or not ready/open/no label printed status
        /// </summary>
        /// <param name="service"></param>
        /// <param name="shipDate"></param>
        /// <param name="senderCountry"></param>
        /// <param name="ipdrecipCountry"></param>
        /// <param name="status1"></param>
        /// <param name="status2"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ShipmentCount(String service, DateTime shipDate,
                                                        String senderCountry, String ipdrecipCountry, String status1, string status2);

        /// <summary>
        /// This parameterless overload takes the wire name "ShipmentList", so the filtered overload
        /// had to be published as "ShipmentListWithParam". Swapping the two names would silently
        /// route existing clients to the other signature.
        /// </summary>
        [OperationContract(Name = "ShipmentList"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDMasterDataTable ShipmentList();


        /// <summary>
        /// Returns the open masters for one recipient and service, so a new consignment can be
        /// attached to an existing master instead of creating a new one.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDMasterDataTable GetOpenIPDMasterForDest(Guid recipientId, string service);      
       
        
        /// <summary>
        /// Get MAWB count by Sender ID
        /// </summary>
        /// <param name="senderID">The Sender ID</param>
        /// <returns>Total MAWB per sender</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountBySender(Guid senderID);


        /// <summary>
        /// Unlike IPDMasterUpdate, this one reports its outcome in a ServiceResponse rather than as
        /// a row count.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse IPDMasterUpdateDetail(ShippingDataSet shippingDataSet);


        /// <summary>
        /// Returns an int, taken here to be the number of rows written, so a caller can detect that
        /// nothing was updated.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int IPDMasterUpdate(ShippingDataSet.IPDMasterDataTable ipdMasterDataTable);
       
        
        /// <summary>
        /// The forCarryOver flag selects how the copy is made. Published as "IPDCopyShip" to keep
        /// it apart from the Guid overload of CRNCopy.
        /// </summary>
        [OperationContract(Name = "IPDCopyShip"),FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet CRNCopy(ShippingDataSet shipment, bool forCarryOver);

        /// <summary>
        /// Copies a recipient group. Published as "IPDCopyRecp" because CRNCopyRecipientGroup is a
        /// separate operation name from the CRNCopy overloads.
        /// </summary>
        [OperationContract(Name = "IPDCopyRecp"), FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet CRNCopyRecipientGroup(RecipientGroupDataSet recipientGroup);

        /// <summary>
        /// This overload keeps the default name "CRNCopy", so the dataset overload must keep its
        /// own explicit name.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet CRNCopy(Guid shipmentId);

        /// <summary>
        /// Changes the service type on the consignments that belong to the given master.
        /// </summary>
        [OperationContract(Name = "UpdateExistingCRN"), FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateExistingCRN(Guid ipdMasterAWB, string serviceType);

        /// <summary>
        /// Applies one carriage value to the consignments of the given master.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateExistingCRNCarriage(Guid ipdMasterAWB, decimal carriageValue);


        /// <summary>
        /// "CRNDelete" and "CRNDeleteShipID" are the wire names of the two overloads. Clients bind
        /// to these names, not to the C# signatures.
        /// </summary>
        [OperationContract(Name = "CRNDelete"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse CRNDelete(ShippingDataSet shippingDataSet);
        
        /// <summary>
        /// Deletes a consignment by shipment id only, without sending the whole dataset.
        /// </summary>
        [OperationContract(Name = "CRNDeleteShipID"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse CRNDelete(Guid shipmentId);

        /// <summary>
        /// Returns full shipment rows. Use CRNIDListByMAWB when only the ids are needed.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ShipmentDataTable CRNListByMAWB(Guid MawbID);

        /// <summary>
        /// Returns the ids only, which makes the reply lighter than CRNListByMAWB.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.SHIPMENIDDataTable CRNIDListByMAWB(Guid mawbID);

        /// <summary>
        /// Get CRN ID datatable based on the mawb and status (useful for retrieving openCrns or scanned CRNs)
        /// </summary>
        /// <param name="mawbID"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [OperationContract, FaultContract( typeof(PriraVikWcfServiceFault) )]
        ShippingUtilsDataSet.SHIPMENIDDataTable CRNIDListByMAWBAndStatus( Guid mawbID, string status );

        /// <summary>
        /// Returns the consignment list in the shape CRNListDelete and CRNListCopy accept.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.IPDCRNListDataTable CustCRNListByMAWBID(Guid mawbID);

        /// <summary>
        /// This and the next two operations return child tables of every consignment under one
        /// master.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.CommercialInvoiceDataTable CommercialInvoiceListByMAWBID(Guid mawbID);

        /// <summary>
        /// Returns the package commodity rows for every consignment under the master.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.PackageCommodityDataTable PackComListByMAWBID(Guid mawbID);

        /// <summary>
        /// Returns the package rows for every consignment under the master.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.PackageDataTable PackListByMAWBID(Guid mawbID);

        /// <summary>
        /// Copies a whole master by id. Published as "IPDCopy".
        /// </summary>
        [OperationContract(Name = "IPDCopy"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet IPDCopy(Guid mawbid);

        /// <summary>
        /// A variant of IPDCopy that also resets the special handling on the copied consignments.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet IPDCopyResetCRNSpecialHandling(Guid mawbid);

        /// <summary>
        /// Loads one consignment by its shipment id.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet CRNDetail(Guid shipmentid);

        /// <summary>
        /// flag the older shipments as history
        /// </summary>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int FlagOlderShipmentsAsHistory();


        /// <summary>
        /// Takes the table returned by CustCRNListByMAWBID.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void CRNListDelete(ShippingUtilsDataSet.IPDCRNListDataTable ipdCRNListTable);

        /// <summary>
        /// numcopies is unsigned, so a negative count cannot be sent. Zero is still accepted by the
        /// contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool CRNListCopy(ShippingUtilsDataSet.IPDCRNListDataTable ipdCRNListTable,uint numcopies);

        /// <summary>
        /// Closes the consignment list of a master and returns the resulting dataset.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet CRNListClose(Guid mawb_id);

        /// <summary>
        /// The totals are passed separately from the dataset, so the caller must keep them
        /// consistent with it.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        WcfRecalulateValuesResponse RecalculateCustomsCarriagePackWeight(ShippingDataSet shippingDataSet, int totalPacks, decimal totalCustoms, decimal totalCarriage, decimal totalWeight);

        /// <summary>
        /// Check for shipments against openshipindex and masternumber
        /// </summary>
        /// <param name="masterNumber"></param>
        /// <param name="openshipindex"></param>
        /// <returns>MawbExists TRUE or FALSE, CRN exists TRUE or FALSE</returns>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipExistsAsOpenResponse ShipmentExistsAsOpen(string masterNumber, string openshipindex);

        /// <summary>
        /// Looks up by master number string. The int result is taken here to be the number of
        /// shipments deleted.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int DeleteOVLShipmentByMawbNumber(string ipdMawbNumber);
        /// <summary>
        /// Checks by master number whether any consignment shipment exists.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool CrnShipmentExistsByIPDMasterNumber(string masterNumber);

        /// <summary>
        /// Number of CRNs in a given status for a given MAWB
        /// </summary>
        /// <param name="mawbid"></param>
        /// <param name="status"></param>
        /// <returns>Number of CRNs</returns>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountCrnByMAWBIDAndStatus(Guid mawbid, string status);

        /// <summary>
        /// Checks by master number whether a pre-alert shipment exists.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool PreAlertShipmentExistsByIPDMasterNumber(string masterNumber);
    }
}
