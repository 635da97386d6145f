/*
 * Exposes tracking parameters over WCF through the single operation TrackingParams_GetAll. The
 * TrackingParameters property has no OperationContract, so WCF leaves it out of the contract.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ITrackingParametersExtension
    {
        #region Property Declarations

        ITrackingParametersResponse TrackingParameters { get; }

        #endregion

        [OperationContract]
        [FaultContract(typeof (PriraVikWcfServiceFault))]
        TrackingParametersResponse TrackingParams_GetAll();
    }
}
