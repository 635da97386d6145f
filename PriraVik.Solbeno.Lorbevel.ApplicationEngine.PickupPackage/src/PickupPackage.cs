/*
 * Opens the pickup screens through the controller: scheduling and the overview become new pages,
 * while the details of one scheduled pickup appear in a modal popup.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System.Data;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Pickup;

    /// <summary>
    /// Pickups: scheduling a new one with the carrier, the overview of those scheduled within the
    /// retention period, and the details of one.
    /// </summary>
    public class PickupPackage : IPickupPackage
    {
        /// <summary>
        /// Set once by the constructor and used by all three entry points, both to build the pages
        /// and to show them.
        /// </summary>
        IController controller;

        public PickupPackage(IController contr)
        {
            controller = contr;
        }

        public void ScheduleNewPickup()
        {
            controller.PushPage(new SchedulePickupPage(controller), true);
        }

        public void ShowPickupOverview()
        {
            controller.PushPage(new PickupOverviewPage(controller), true);
        }

        public void ShowScheduledPickupInfo(PickupDataSet.PickupInfoDataTable pickupInfoTable, DataView dataView)
        {
            // The popup is disposed as soon as its modal dialog closes.
            using (ScheduledPickupPopup popup = new ScheduledPickupPopup(controller, pickupInfoTable, dataView))
            {
                // Blocks until the user closes the popup, which is owned by the shell form.
                popup.ShowDialog(controller.ShellForm);
            }
        }
    }
}
