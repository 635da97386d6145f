/*
 * User-portal recipient-group contract that inherits every IRecipientGroupC operation and adds
 * three that carry the caller's UserContext as their last parameter.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// This abstact class exposes the methods that are available to Users.
    /// </summary>
    [ServiceContract]
    public interface IRecipientGroupU : IRecipientGroupC
    {
        /// <summary>
        /// Same name and return type as in IRecipientGroup; only the added UserContext parameter
        /// distinguishes the two contracts' versions.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupListByVisibility(UserContext uc);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupIfOne(UserContext userContext);

        /// <summary>
        /// The group code comes first and the UserContext second.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupDetailByGroupCode(String code, UserContext requester);
    }
}
