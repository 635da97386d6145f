/*
 * Declares the recipient operations shared by the master contract IRecipient and the user-portal
 * contract IRecipientU. Both inherit it, so each operation here is exposed by either contract.
 * None of these operations takes a UserContext; the per-user variants exist only in the derived
 * contracts. Recipient data travels as typed ShippingDataSet.RecipientDataTable instances in both
 * directions, so callers read results from the table's rows and send changes back as a table
 * rather than as single entities. Every operation declares PriraVikWcfServiceFault as its fault
 * type.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    #region

    /// <summary>
    ///     Abstraction class that exposes all Recipient related methods used by the portals.
    /// </summary>
    [ServiceContract]
    public interface IRecipientC
    {
        #region Methods

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientList();

        /// <summary>
        /// Unlike the other list operations in this contract, this one returns a
        /// ShippingUtilsDataSet.RECIPIDDataTable, a different typed table from the
        /// RecipientDataTable used elsewhere.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingUtilsDataSet.RECIPIDDataTable RecipientIDList();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientDetail(Guid recipientId);

        /// <summary>
        /// RecipientTableUpdate and RecipientInsert both take a whole RecipientDataTable and return
        /// only an int. What that int means is set by the implementation, not by this contract.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientTableUpdate(ShippingDataSet.RecipientDataTable recipientDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientDelete(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientDeleteAll();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientCopy(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListByLikeCompanyID(string companyId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable RecipientListWrongCity();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        string RecipientCreateCompanyId(string baseName);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetRecipientCountry(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientInsert(ShippingDataSet.RecipientDataTable newRecipientEntry);

        /// <summary>
        /// Validation results come back as dedicated response types rather than tables:
        /// ValidateRecepientResponse here and ReturnSenderResponse for ValidateReturnSender. Both
        /// operations still take a RecipientDataTable as input.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ValidateRecepientResponse ValidateRecipient(ShippingDataSet.RecipientDataTable dtRecipient);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable GetRecipientByCountryCode(string countryCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientCountByCountryCode(string countryCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnSenderResponse ValidateReturnSender(ShippingDataSet.RecipientDataTable dtRecipient);

        [OperationContract, FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable GetPermAndTempRecipientsByCountryCode(string countryCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.RecipientReturnPreferencesDataTable RecipientReturn(Guid recipientId);


        #endregion
    }

    #endregion
}
