/*
 * Returns route response values as string key-value pairs along with the inherited service
 * response.
 */
using System.Collections.Generic;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class VerifyShipmentResponse :WcfServiceReponse
    {
        public Dictionary<string, string> RouteRespValues { get; set; }
    }
}
