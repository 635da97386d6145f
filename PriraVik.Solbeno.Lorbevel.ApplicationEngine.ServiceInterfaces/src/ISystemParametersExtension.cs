/*
 * Combines twelve parameter service contracts into one WCF contract, so a single endpoint offers
 * all of their operations together with the SystemParams_ operations and the bulk getters declared
 * here. WCF requires every operation name in the combined contract to be unique. A new operation
 * on any base interface must therefore not reuse a name already taken in another.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ISystemParametersExtension : ISetupParametersExtension, IShippingParametersExtension,
                                                  IUploadParametersExtension, IIPDParametersExtension,
                                                  IPickupParametersExtension, ILabelsParametersExtension,
                                                  ITrackingParametersExtension, IMigrationParametersExtension, IIntegrationToolParametersExtension,
                                                  IMessageParametersExtension, IAccountSystemParametersExtension, IConfiguredDocTabResponseExtension
    {
        #region Methods

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        void SystemParams_Refresh();

        /// <summary>
        /// Takes the same arguments and returns the same result as ISystemParameters.ChangeCountry,
        /// which spells the bool as System.Boolean.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        int SystemParams_ChangeCountry(string countryCode, bool migration);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        bool SystemParams_SetAllowFutureDayUpload(bool isApac);

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        void SystemParams_Initialize();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        void SystemParams_RefreshShipDoc();

        /// <summary>
        /// Takes the same DocTabConfigDataTable type that ISetup.docTabConfigListByType returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int SystemParams_UpdateDocTab(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable changes);

        /// <summary>
        /// This operation and the three after it each return a whole response object in one call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        GetAllParametersResponse GetAllParameters();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        AccountSettingsParametersResponse GetAccountSettingsParameters();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        EndOfDayParametersResponse GetEndOfDayParameters();

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        IPDShippingMasterParametersResponse GetIPDShippingMasterParameters();

        #endregion
    }
}
