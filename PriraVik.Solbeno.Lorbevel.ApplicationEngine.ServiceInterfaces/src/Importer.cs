/*
 * Three interfaces for importer records held in ShippingDataSet.ImporterDataTable. IImporterC
 * carries the operations shared by the other two: counts, lists, detail, copy and deletes keyed by
 * company ID or importer Guid, plus bulk update, insert and validation. IImporterU is the WCF
 * contract whose list, detail and count calls take a UserContext. IImporter has the same calls
 * without one and carries no service attributes, so it is used in-process. Every WCF operation
 * here reports errors as PriraVikWcfServiceFault.
 */
using System;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.Translators;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IImporterUService")]
    public interface IImporterU : IImporterC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterListByVisibility(UserContext userContext);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterDetailByCompID(string compId, UserContext requester);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterEntityCountByCompID(string compId, UserContext requester);

        /// <summary>
        /// WCF does not send changes made to the argument back, so the client must read the result
        /// from the returned table.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterUpdate(ShippingDataSet.ImporterDataTable importerDataTable);
    }

    public interface IImporter : IImporterC
    {
        #region Not Null constraint
        ShippingDataSet.ImporterDataTable ImporterListByVisibility();

        ShippingDataSet.ImporterDataTable ImporterDetailByCompID(string compId);

        int ImporterEntityCountByCompID(string compId);
        #endregion

        /// <summary>
        /// Returns an int, unlike ImporterUpdate in IImporterU, which returns the table.
        /// </summary>
        int ImporterUpdate(ShippingDataSet.ImporterDataTable importerDataTable);
    }

    /// <summary>
    /// IImporterC is itself a service contract, so IImporterU serves these operations on its
    /// endpoint too.
    /// </summary>
    [ServiceContract(ConfigurationName = "IImporterCService")]
    public interface IImporterC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterCountByCompanyId(string companyId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterListByLikeCompanyId(string companyId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterList();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterDetail(Guid importerId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ImporterDataTable ImporterCopy(Guid importerId);

        /// <summary>
        /// A single delete returns nothing, while ImporterDeleteAll below returns an int; a failed
        /// delete reaches the client only as a fault.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void ImporterDelete(Guid importerId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterDeleteAll();

        /// <summary>
        /// Takes a whole table of importers in one call, unlike ImporterUpdate, which is declared
        /// separately in each derived interface.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterUpdateMany(ShippingDataSet.ImporterDataTable ImporterDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int ImporterInsert(ShippingDataSet.ImporterDataTable newImporterEntry);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ValidateImporterResponse ValidateImporter(ShippingDataSet.ImporterDataTable dtImporter);
    }
}
