/*
 * Exposes setup parameters over WCF. Each ISetupParameters method has an operation here with the
 * SetupParams_ prefix and the same signature. GetCountryOfInstallation covers the
 * CountryOfInstallation value, and SetupParams_GetAll returns a whole SetupParametersResponse. The
 * remaining ISetupParameters getters have no operation of their own.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ISetupParametersExtension
    {
        #region Property Declarations

        /// <summary>
        /// This property has no OperationContract, so WCF leaves it out of the service contract and
        /// only a direct reference to the implementing object can reach it.
        /// </summary>
        ISetupParametersResponse SetupParameters { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns all setup values in one SetupParametersResponse instead of one round trip per
        /// value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        SetupParametersResponse SetupParams_GetAll();

        /// <summary>
        /// This is the only ISetupParameters property with an operation of its own, and its name
        /// carries no SetupParams_ prefix.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        string GetCountryOfInstallation();

        /// <summary>
        /// Void operations are still request-reply here, so a PriraVikWcfServiceFault can reach the
        /// caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        void SetupParams_UpdateCurrentUrsaFileName(string ursaFileName);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        void SetupParams_SetCreateDefaultExportTemplateValue(bool createDefaultExportTemplate);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        bool SetupParams_ShowPopupForCode(string warningCode);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetLocationId(string locationId);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        bool SetupParams_MenuAllowed(int level, int paramFieldNumber);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetLastDbPurgeDate();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetDatabaseBackupPath(string backupPath);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetLastDbBackupDate();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetLastReconcileDate();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetLastReconcileDateForCleanInstall();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_DisableCustomsWarning(string warningCode);

        /// <summary>
        /// Sends the three backup remote values in one call, like SetBackupRemoteSettings.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SetupParams_SetBackupRemoteSettings(string remoteUserId, string remoteDomain, string remotePassword);

        #endregion
    }
}
