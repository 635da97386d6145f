using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    /// <summary>
    /// Abstract base that carries the ServiceResponse.
    /// </summary>
    public abstract class WcfServiceReponse
    {
        public ServiceResponse ServiceResponse { get; set; }

        /// <summary>
        /// True when no service response came back or it reports an error.
        /// </summary>
        public bool HasError
        {
            get { return ServiceResponse == null || ServiceResponse.HasError; }
        }

        protected WcfServiceReponse()
        {
        }
    }
}
