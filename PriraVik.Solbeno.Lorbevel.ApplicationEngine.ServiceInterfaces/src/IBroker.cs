/*
 * Declares the broker record contracts in three layers over ShippingDataSet.BrokerDataTable, with
 * brokers keyed by Guid. IBrokerC holds the operations every caller shares: count, list, detail,
 * copy, validate, insert, update-many and delete. IBrokerU adds WCF lookups and an update that
 * take a UserContext. IBroker declares the same three names without a context and is not a WCF
 * contract.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using DataLogic = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IBrokerC
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int BrokerCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int BrokerUpdateMany(ShippingDataSet.BrokerDataTable brokerDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void BrokerDelete(Guid brokerId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int BrokerDeleteAll();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerListByLikeCompanyId(string companyId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerDetail(Guid brokerId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerCopy(Guid brokerId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        BrokerExistsResponse ValidateBroker(ShippingDataSet.BrokerDataTable dtBroker);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int BrokerInsert(ShippingDataSet.BrokerDataTable newBrokerEntry);
    }

    /// <summary>
    /// Each operation here takes the requesting user's context as a parameter, unlike the
    /// same-named methods on IBroker.
    /// </summary>
    [ServiceContract]
    public interface IBrokerU : IBrokerC
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerListByVisibility(DataLogic.UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerDetailByCompID(string compId, DataLogic.UserContext requester);

        /// <summary>
        /// Returns the updated BrokerDataTable, whereas IBroker.BrokerUpdate returns an int, so
        /// code using both interfaces must handle both result types.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.BrokerDataTable BrokerUpdate(ShippingDataSet.BrokerDataTable brokerDataTable);

    }

    /// <summary>
    /// Has no ServiceContract, and its members have no OperationContract, so they are plain
    /// interface methods and are not exposed over WCF.
    /// </summary>
    public interface IBroker : IBrokerC
    {
        ShippingDataSet.BrokerDataTable BrokerListByVisibility();
        ShippingDataSet.BrokerDataTable BrokerDetailByCompID(string compId);
        int BrokerUpdate(ShippingDataSet.BrokerDataTable brokerDataTable);
    }
}
