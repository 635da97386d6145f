/*
 * Three interfaces for IPD recipient records held in ShippingDataSet.IPDRecipientDataTable.
 * IIPDRecipientC holds the operations shared by the other two, keyed by recipient Guid or company
 * ID. IIPDRecipientU is a WCF contract whose list, detail and validation calls take a UserContext.
 * IIPDRecipient has the same calls without one and carries no service attributes, so it is used
 * in-process. Update and insert also differ: the WCF contract returns a table, while the
 * in-process one returns an int.
 */
using System;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.Translators;


using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// IIPDRecipientC is itself a service contract, so its operations are included in this contract
    /// as well.
    /// </summary>
    [ServiceContract(ConfigurationName = "IIPDRecipientUService")]
    public interface IIPDRecipientU: IIPDRecipientC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDIORResponse ValidateIPDRecipientWithSE(UserContext userContext, ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDReportsDataSet.CCIRecipientDataTable RecipientMergeWithClearanceLoc(IPDReportsDataSet.CCIRecipientDataTable CCIRecipient);

        /// <summary>
        /// This overload has no OperationContract, so WCF clients see only the table-based
        /// RecipientMergeWithClearanceLoc. It takes a single Recipient and a clearance location
        /// string.
        /// </summary>
        Recipient RecipientMergeWithClearanceLoc(Recipient ipdRecipient, string sClearanceLoc);
        #region Not Null constraint
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientListByVisibility(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientListIfOne(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientDetailByCompID(string compId, UserContext requester);
        #endregion

        /// <summary>
        /// WCF does not send changes made to the argument back, so the client must read the result
        /// from the returned table.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientUpdate(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        Address getClearanceLocationAddress(string sClearanceLoc);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientInsert(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);
    }

    public interface IIPDRecipient : IIPDRecipientC
    {
        IPDIORResponse ValidateIPDRecipientWithSE(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);

        IPDReportsDataSet.CCIRecipientDataTable RecipientMergeWithClearanceLoc(IPDReportsDataSet.CCIRecipientDataTable CCIRecipient);

        #region Not Null constraint
        ShippingDataSet.IPDRecipientDataTable RecipientListByVisibility();

        ShippingDataSet.IPDRecipientDataTable RecipientDetailByCompID(string compId);
        #endregion

        /// <summary>
        /// Returns an int here, while RecipientUpdate in IIPDRecipientU returns a table; code
        /// moving between the two contracts must adapt.
        /// </summary>
        int RecipientUpdate(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);

        Address getClearanceLocationAddress(string sClearanceLoc);

        int RecipientInsert(ShippingDataSet.IPDRecipientDataTable dtIPDRecipient);
    }

    /// <summary>
    /// None of these operations take a UserContext, so both derived interfaces share them
    /// unchanged.
    /// </summary>
    [ServiceContract(ConfigurationName = "IIPDRecipientCService")]
    public interface IIPDRecipientC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientDelete(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientCopy(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int RecipientCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientDetail(Guid recipientId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.IPDRecipientDataTable RecipientListByLikeCompanyID(string companyId);
    }
}
