/*
 * Exposes message settings to WCF clients. MessageParams_GetAll returns the response object, and
 * MessageParams_SaveAlertPopupOption has the same signature as
 * IMessageParameters.SaveAlertPopupOption.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IMessageParametersExtensionService")]
    public interface IMessageParametersExtension
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void MessageParams_SaveAlertPopupOption(bool show);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        MessageParametersResponse MessageParams_GetAll();
    }
}
