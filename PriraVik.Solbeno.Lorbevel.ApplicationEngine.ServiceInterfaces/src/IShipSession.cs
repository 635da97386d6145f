/*
 * Declares a one-operation WCF contract that returns a ShipSessionDataTable for a shipment chosen
 * by its Guid, with errors reported as PriraVikWcfServiceFault.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IShipSession
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShipSessionDataSet.ShipSessionDataTable GetShipSessionDetails(Guid shipmentId);
    }
}
