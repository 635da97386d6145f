/*
 * User-portal recipient contract that inherits all IRecipientC operations. It adds versions of
 * IRecipient's own operations that take a UserContext, except RecipientUpdate, which takes none.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Summary description for Master Service that inherits from abstraction class <see cref="IRecipientC"/>. This abstraction class exclusively configures methods that are mainly used by users' portals.
    /// </summary>
    [ServiceContract]
    public interface IRecipientU : IRecipientC
    {
        #region Methods

        /// <summary>
        /// The UserContext is the only argument here, while IRecipient's counterpart takes none.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListByVisibility(UserContext uc);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientCountByVisibility(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientDetailByVisibility(Guid recipientId, UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListIfOne(UserContext uc);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsThereOnlyOneRecipient(UserContext userContext);

        /// <summary>
        /// The UserContext comes first here, unlike the other operations in this contract. The
        /// result is an int, whereas IRecipient's version returns void.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientUpdateMany(UserContext user, ShippingDataSet.RecipientDataTable dataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientDetailByCompID(string compId, UserContext requester);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientEntityCountByCompID(string compId, UserContext requester);
        
        /// <summary>
        /// Returns a RecipientDataTable, while IRecipient.RecipientUpdate returns int for the same
        /// parameter list. A class implementing both contracts must therefore implement at least
        /// one of the two explicitly.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientUpdate(ShippingDataSet.RecipientDataTable recipientDataTable);
        #endregion
    }
}
