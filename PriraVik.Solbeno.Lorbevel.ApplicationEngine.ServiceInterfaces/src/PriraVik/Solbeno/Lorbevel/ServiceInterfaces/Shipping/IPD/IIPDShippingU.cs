using System;
using System.Collections.Generic; 
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
namespace PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IPD
{
    /// <summary>
    /// Extends IIPDShippingC, so one endpoint on this contract exposes both sets of operations.
    /// Operation names must stay unique across both interfaces.
    /// </summary>
    [ServiceContract]
    public interface IIPDShippingU : IIPDShippingC
    {

        /// <summary>
        /// cultureName picks the language of the returned descriptions.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        SpecialServicesResponse GetSpecialServiceListForIPDMawb(ShippingDataSet shippingDataSet, string cultureName);


        /// <summary>
        /// Apply changes to CRN
        /// </summary>
        /// <param name="shippingDataSet"></param>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentLabelResponse CRNModify(ShippingDataSet shippingDataSet, string cultureName);



        /// <summary>
        /// Deletes an IPDMAWB and all its associated objects. Note the return code can return ShipmentHasCrnAttached if the MAWB has CRN's
        /// also attached
        /// </summary>
        /// <param name="MAWB_Id"></param>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        [OperationContract(Name = "IPDMasterDelete"), FaultContract(typeof(PriraVikWcfServiceFault))]
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ShipmentResponse.ReturnCode IPDMasterDelete(Guid MAWB_Id, string cultureName);


        /// <summary>
        /// Delete IPD with string Number
        /// </summary>
        /// <param name="mawbNbr">IPD open/master number to be deleted</param>
        /// <param name="cultureName"></param>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "IPDMasterDeleteString"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse IPDMasterDelete(String mawbNbr, string cultureName);


        /// <summary>
        /// Delete IPD with shipping dataset
        /// </summary>
        /// <param name="shippingDataSet">IPD master to be deleted</param>
        /// <param name="cultureName"></param>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract(Name = "IPDMasterDeleteShipDataset"), FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse IPDMasterDelete(ShippingDataSet shippingDataSet, string cultureName);


        /// <summary>
        /// Shipment in Progress overview for IPD Manifests
        /// </summary>
        /// <returns>List of IPD Manifests in progress for the user </returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentInProgressList(UserContext userContext);


        /// <summary>
        /// This method gets the history list for the current user
        /// </summary>
        /// <returns>List of Manifest history for the user</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.IPDShipmentOverviewDataTable IPDShipmentHistory(UserContext userContext);


        /// <summary>
        /// errorsToIgnore lists the codes of validation errors the caller has chosen to skip, so
        /// the master can be created despite them.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipmentResponse IPDMasterCreate(UserContext userContext, ShippingDataSet shippingDataSet
            , List<Int32> errorsToIgnore);


        /// <summary>
        /// isthermal selects the thermal label output. clsLanguageCode sets the language of the
        /// labels.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        LabelResultsResponse IPDMasterConfirm(ShippingDataSet shippingDataSet, String clsLanguageCode, Boolean isthermal);

        /// <summary>
        /// consolidateCrnTotals controls whether the consignment totals are rolled up. The other
        /// arguments work as in IPDMasterConfirm and IPDMasterCreate.
        /// </summary>
        [OperationContract, FaultContract( typeof( PriraVikWcfServiceFault ) )]
        LabelResultsResponse CRNCreate(ShippingDataSet shippingDataSet, Boolean consolidateCrnTotals, String clsLanguageCode, List<Int32> errorsToIgnore, Boolean isthermal, String cultureName);

        /// <summary>
        /// Returns the saved dataset, so the caller should use the returned copy rather than the
        /// one it sent.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet CRNSave(ShippingDataSet shippingDataSet);


        /// <summary>
        /// returns the list of special services 
        /// </summary>
        /// <param name="crnDataset"></param>
        /// <param name="recipDataTable"></param>
        /// <param name="userContext"></param>
        /// <returns>SpecialServicesResponse object containing the special services list</returns>
        /// <exception cref="System.Data.SqlClient.SqlException">Db problems</exception>
        /// <exception cref="WcfServiceFault">WCF exception</exception>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        SpecialServicesResponse GetSpecialServiceList(ShippingDataSet crnDataset
                                                        , ShippingDataSet.RecipientDataTable recipDataTable
                                                        ,UserContext userContext);

        /// <summary>
        /// Counts the masters that are in the given status.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int IPDMasterCountByStatus(string status);
        
        /// <summary>
        /// scansNotAvailableStr is passed as a string and used as given.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.ShippingHistoryDataTable GetIPDShippingHistoryData(string scansNotAvailableStr, UserContext userContext);
    }
}
