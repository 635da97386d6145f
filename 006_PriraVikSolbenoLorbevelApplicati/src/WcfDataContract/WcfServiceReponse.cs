using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    /// <summary>
    /// Abstract base that carries the ServiceResponse.
    /// </summary>
    public abstract class WcfServiceReponse
    {
        public ServiceResponse ServiceResponse { get; set; }

        protected WcfServiceReponse()
        {
        }
    }
}
