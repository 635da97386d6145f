/*
 * Only GetConfiguredDocTabParameters carries OperationContract, so only it is exposed over WCF;
 * ConfiguredDocParameters stays a plain local property.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IConfiguredDocTabResponseExtension
    {
        IConfiguredDocTabResponse ConfiguredDocParameters { get; }

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ConfiguredDocTabResponse GetConfiguredDocTabParameters();
    }
}
