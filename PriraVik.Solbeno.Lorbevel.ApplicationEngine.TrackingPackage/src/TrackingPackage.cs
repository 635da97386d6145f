/*
 * Opens the shipment track history screen: the package keeps the controller it is built with and
 * pushes a new TrackHistoryPage onto it.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Tracking;

    /// <summary>
    /// The track history of the shipments sent.
    /// </summary>
    public class TrackingPackage : ITrackingPackage
    {
        IController controller;

        public TrackingPackage(IController contr)
        {
            controller = contr;
        }

        public void ShowShipmentTrackHistory()
        {
            // Each call builds a fresh page, which is handed the same controller.
            controller.PushPage(new TrackHistoryPage(controller), true);
        }
    }
}
