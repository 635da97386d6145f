/*
 * The property has no OperationContract, so WCF clients reach the IPD settings only through
 * IPDParams_GetAll, which returns the concrete response type; failures come back as
 * PriraVikWcfServiceFault.
 */
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IPDParametersExtensionService")]
    public interface IIPDParametersExtension
    {
        IIPDParametersResponse IPDParameters { get; }

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDParametersResponse IPDParams_GetAll();
    }
}
