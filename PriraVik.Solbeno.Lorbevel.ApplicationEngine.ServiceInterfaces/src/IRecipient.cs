using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Summary description for Master Service that inherits from abstraction class <see cref="IRecipientC"/>.
    /// </summary>
    [ServiceContract]
    public interface IRecipient : IRecipientC
    {

        #region Methods

        /// <summary>
        /// Declaring the fault lets the service send PriraVikWcfServiceFault details to the client as
        /// a typed FaultException instead of a generic communication fault. The user is not a
        /// parameter here, unlike the IRecipientU overload.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListByVisibility();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientCountByVisibility();

        /// <summary>
        /// Takes only the id. How visibility narrows the result is left to the implementation.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientDetailByVisibility(Guid recipientId);

        /// <summary>
        /// The name suggests the table is filled only when exactly one recipient exists. The
        /// contract itself fixes no row count.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListIfOne();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsThereOnlyOneRecipient();

        /// <summary>
        /// Returns nothing, while the IRecipientU overload returns an int.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void RecipientUpdateMany(ShippingDataSet.RecipientDataTable dataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientDetailByCompID(string compId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientEntityCountByCompID(string compId);
        
        /// <summary>
        /// Returns an int here but a RecipientDataTable in IRecipientU, so one class cannot share a
        /// single method for both contracts.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientUpdate(ShippingDataSet.RecipientDataTable recipientDataTable);
        #endregion


    }
}
