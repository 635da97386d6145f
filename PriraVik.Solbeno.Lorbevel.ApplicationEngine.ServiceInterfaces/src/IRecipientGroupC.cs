/*
 * Declares the recipient-group operations shared by IRecipientGroup and IRecipientGroupU, which
 * both inherit it. Data moves as RecipientGroupDataSet. Single-table reads return its
 * RecipientGroupDataTable, while the detail, copy and write operations pass the whole dataset, so
 * its related tables travel together in one message. Every operation declares
 * PriraVikWcfServiceFault.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// This abstacts class exposes all the methods that are common to all the interfaces.
    /// </summary>
    [ServiceContract]
    public interface IRecipientGroupC
    {
        #region Methods

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupDetail(Guid recipientGroupId);
        /// <summary>
        /// Returns the whole RecipientGroupDataSet rather than one table, unlike
        /// RecipientGroupDetail above, which takes the same Guid.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet RecipientGroupAllDetails(Guid recipientGroupId);

        /// <summary>
        /// Takes the full RecipientGroupDataSet, as RecipientGroupInsert does, so changes to any of
        /// its tables can be sent in one call.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientGroupUpdate(RecipientGroupDataSet shippingDataSet);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientGroupDelete(Guid recipientGroupId);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupListByLikeCode(String code);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet RecipientGroupCopy(Guid recipientGroupId);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet RecipientGroupDetailByCode(String code);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientGroupCountByCode(String code);

        /// <summary>
        /// These two operations key on a recipient's Guid, not a group's, so callers need only the
        /// recipient id.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int DetachRecipientFromRecipientGroup(Guid recipientID);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsRecipientInRecipientGroup(Guid recipientID);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientGroupInsert(RecipientGroupDataSet shipDataSet);
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupRecipientDataTable RecipientGroupListByRecipientID(Guid recipientId);
        #endregion
    }
}
