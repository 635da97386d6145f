/*
 * Describes a client: handlers for system parameter, available service and Ursa changes, two
 * message setters, and the user id, Guid and ClientType a client registers with.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface IClient
    {
        void onSystemParametersChanged(List<SysParamChangedItem> itemList);
        void onAvailableServicesChanged(object sender, System.EventArgs e);
        void onUrsaChanged(object sender, System.EventArgs e);
        void SetStatusMessage(string message);
        void ServerIsNotifying(string message);
        string UserID { get; }
        System.Guid ClientIdentifier { get; }
        ClientType RegisteredClientType { get; }
    }
}
