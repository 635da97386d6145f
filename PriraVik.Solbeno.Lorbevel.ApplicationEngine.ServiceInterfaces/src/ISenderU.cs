/*
 * User-portal sender contract that inherits all ISenderC operations. It adds ISender's own members
 * as WCF operations, each with a UserContext except SenderUpdate.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Summary description for Master Service that inherits from abstraction classes <see cref="ISenderC"/>. This abstraction class exclusively configures methods that are mainly used by users' portals.
    /// </summary>
    [ServiceContract]
    public interface ISenderU : ISenderC
    {

        #region Methods

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderListByVisibility(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByVisibility(UserContext userContext);

        /// <summary>
        /// The UserContext comes first in the three country-and-account operations but last in
        /// SenderDetailByCompID and SenderCountByAccountAndVisibility, so argument order varies
        /// across this contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByCountryAndAccount(UserContext userContext, string countryCode, string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable TempSenderByCountryAndAccount(UserContext userContext, string countryCode, string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable TempSender(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByCountryAndAccount(UserContext userContext, string countryCode, string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderListIfOne(UserContext userContext);

        /// <summary>
        /// Returns a bool, unlike the table and count results around it.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsThereOnlyOneSender(UserContext userContext);

        /// <summary>
        /// Unlike ISender's version, this has no ignoreVisibility flag; only the compId and
        /// UserContext reach the service.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderDetailByCompID(string compId, UserContext userContext);

        /// <summary>
        /// Returns a SenderDataTable and takes no UserContext, while ISender.SenderUpdate returns
        /// int for the same parameter list.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderUpdate(ShippingDataSet.SenderDataTable senderDataTable);

        /// <summary>
        /// The account string comes before the UserContext, while ISender's version takes the
        /// account alone.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByAccountAndVisibility(string account, UserContext userContext);
        
        #endregion
    }    
}
