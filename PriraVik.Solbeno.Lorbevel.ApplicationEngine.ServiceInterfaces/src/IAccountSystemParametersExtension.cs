using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Defines a service interface for synchronizing c# system parameter classes back to EPE
    /// </summary>
    [ServiceContract()]
    public interface IAccountSystemParametersExtension
    {
        /// <summary>
        /// Property access is not an operation contract. Only the method below is exposed through
        /// WCF.
        /// </summary>
        IAccountSystemParametersResponse AccountSystemParameters { get; }

        /// <summary>
        /// Returns New AccountSystemParameters Object
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        AcccountSystemParametersResponse GetAccountSystemParameters();
    }
}
