using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// What the client's parts ask of the controller: the logged-on user, the adapters and the
    /// label and report services of the print client.
    /// </summary>
    public interface IControllerBase : IControllerBaseAdapters
    {
        UserContext User { get; }

        /// <summary>
        /// True in the client program once a user has connected.
        /// </summary>
        bool ClientInstance { get; }

        /// <summary>
        /// True when the server runs on this machine.
        /// </summary>
        bool ServerInstance { get; }

        /// <summary>
        /// Makes the server refuse log-ons for the reason given.
        /// </summary>
        void DisableLogon(LoginRejectReason rejectReason);

        ICommonLabel CommonLabelInterface { get; }

        ICommonReport CommonReportInterface { get; }

        /// <summary>
        /// True while the shipment is being processed (not yet in the history); its commercial
        /// invoice then carries the letterhead and signature checks.
        /// </summary>
        bool GetProcessCommercialInvoiceShipment(Guid shipmentId);
    }

    /// <summary>
    /// Print jobs started from the client.
    /// </summary>
    public interface IPrintJob
    {
    }

    /// <summary>
    /// Raised after each connect, once the user's culture is in force.
    /// </summary>
    public delegate void ConnectEventHandler();
}
