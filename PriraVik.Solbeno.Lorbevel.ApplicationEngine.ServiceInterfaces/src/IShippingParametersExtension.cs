/*
 * Exposes shipping parameters over WCF. ShippingParams_GetAll returns them all in one
 * ShippingParametersResponse, three operations return the AllowETD, AllowIR and AllowTLD flags one
 * at a time, and the four IShippingParameters methods appear with a ShippingParams_ prefix.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IShippingParametersExtension
    {
        #region Property Declarations
        /// <summary>
        /// This property has no OperationContract, so WCF leaves it out of the contract.
        /// </summary>
        IShippingParametersResponse ShippingParameters { get; }
        #endregion

        #region Methods

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingParametersResponse ShippingParams_GetAll();

        /// <summary>
        /// Each single-flag operation costs its own round trip, whereas ShippingParams_GetAll
        /// fetches these flags along with the rest in one call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetAllowETD();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetAllowIR();
       
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetAllowTLD();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void ShippingParams_SetETDValues();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void ShippingParams_SaveETDTerms(bool termsValue);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void ShippingParams_SaveIRTerms(bool termsValue);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        void ShippingParams_EnableTradeLink(bool enable);
        #endregion
    }
}
