/*
 * Holds the notices the server pushes to clients. Every operation is one-way, so it returns void
 * and the server does not wait for the client to handle it.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IClientCallback
    {
        [OperationContract(IsOneWay=true)]
        void SetStatusMessage(string message);
        [OperationContract(IsOneWay=true)]
        void ServerIsNotifying(string message);
        [OperationContract(IsOneWay = true)]
        void HandleSystemParametersChanged(List<SysParamChangedItem> itemList);
        [OperationContract(IsOneWay = true)]
        void HandleUrsaChanged();
        [OperationContract(IsOneWay = true)]
        void HandleAvailableServicesChanged();
    }
}
