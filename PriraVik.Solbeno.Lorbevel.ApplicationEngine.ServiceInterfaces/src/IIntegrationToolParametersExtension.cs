/*
 * Exposes the integration-tool settings in-process through a property. Over WCF it offers two
 * operations: one returns the settings response and the other asks the server to refresh them.
 * Only the attributed methods are visible to WCF clients.
 */
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IIntegrationToolParametersExtensionService")]
    public interface IIntegrationToolParametersExtension
    {
        IIntegrationToolParametersResponse IntegrationToolParameters { get; }

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IntegrationToolParametersResponse IntegrationParams_GetAll();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void IntegrationParams_Refresh();
    }
}
