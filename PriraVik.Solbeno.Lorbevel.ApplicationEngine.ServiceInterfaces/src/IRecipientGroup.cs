/*
 * Master-side recipient-group contract that inherits every IRecipientGroupC operation and adds
 * three with no user argument. These match by name the three in IRecipientGroupU that take a
 * UserContext.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Summary description for Master Service that inherits from abstraction class <see cref="IRecipientGroupC"/>.
    /// </summary>
    [ServiceContract]
    public interface IRecipientGroup : IRecipientGroupC
    {
        #region Methods

        /// <summary>
        /// Same name and return type as the IRecipientGroupU operation, without its UserContext
        /// parameter.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupListByVisibility();
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupIfOne();
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet.RecipientGroupDataTable RecipientGroupDetailByGroupCode(String code);
        #endregion
    }
}
