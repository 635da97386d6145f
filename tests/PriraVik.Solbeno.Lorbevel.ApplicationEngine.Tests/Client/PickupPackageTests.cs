/*
 * Drives the pickup-scheduling page end to end through the shell and controller. It logs on as
 * ADMIN and stores two US recipients, each with a saved shipment, and keeps their shipment ids.
 * Inside Ui.Run it opens the page through the controller, types a unique building and lists the
 * packages. It then selects exactly the two stored shipments and schedules the pickup. Afterwards
 * the IPickup service is asked for the pickup carrying that building, and the test checks the
 * confirmation message, the quantity, city, status and the shipments linked to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Pickup → Schedule a pickup, as the controller opens it for the logged-on user.
    /// </summary>
    [Collection("Server")]
    public class PickupPackageTests
    {
        /// <summary>
        /// The form starts with the default sender's address; Show packages lists today's
        /// domestic shipments, two of them are picked, a building is typed and the pickup is
        /// scheduled with the carrier: it is stored with what the form held and its shipments.
        /// </summary>
        [Fact]
        public void PickupScheduledOnThePageIsStoredWithTheShipmentsPicked()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            List<Guid> shipments = new List<Guid>();
            for (int i = 0; i < 2; i++)
            {
                ShippingDataSet.RecipientDataTable recipient = Shipments.NewRecipient(Shipments.Unique("P"), "Pickup Customer");
                // The country is set to US so that these shipments fall among the domestic ones
                // that Show packages lists.
                recipient[0].CNTY_CODE = "US";
                Assert.Equal(1, new RecipientFacade().RecipientInsert(recipient));
                ShippingDataSet.RecipientRow stored = new RecipientFacade().RecipientDetail(recipient[0].RECIPIENT_ID)[0];
                // Only these ids are selected in the grid later, so they decide both PICK_QTY and
                // the shipments linked to the pickup.
                shipments.Add(Shipments.SavedShipment(stored, "P", Shipments.Unique("REF"), 2m).Shipment[0].SHIPMEN_ID);
            }
            // The unique building is the key that finds this pickup again among all pickups stored
            // in the period, including those left by other runs.
            string building = Shipments.Unique("Dock ");
            // Both locals are filled inside the Ui.Run delegate and are read only after it
            // returns.
            string shownCompany = null;
            List<string> messages = null;

            Ui.Run(delegate(List<string> dialogs)
            {
                ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                shell.Show();
                controller.HandleCommand(ApplicationCommand.PickupSchedule);
                Control page = Ui.Descendants(shell).Single(c => c.Name == "SchedulePickupPage");
                shownCompany = Ui.Descendants(page).Single(c => c.Name == "PICK_CO_NAME").Text;
                Ui.Descendants(page).Single(c => c.Name == "PICK_APT").Text = building;
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Show packages").PerformClick();
                DataGridView packages = Ui.Descendants(page).OfType<DataGridView>().Single();
                // The selection is cleared first so that no row selected by default joins the two
                // test shipments; otherwise PICK_QTY would not be 2.
                packages.ClearSelection();
                foreach (DataGridViewRow row in packages.Rows)
                {
                    // Each row is matched by the SHIPMEN_ID of its bound DataRowView, so shipments
                    // from other tests in the list stay unselected.
                    row.Selected = shipments.Contains((Guid)((DataRowView)row.DataBoundItem)["SHIPMEN_ID"]);
                }
                Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Schedule pickup").PerformClick();
                // Takes a copy of the dialog texts shown up to this point, before the shell is
                // closed.
                messages = dialogs.ToList();
                shell.Close();
            });

            Assert.Equal("Example Shipping Company", shownCompany);
            IPickup service = ServiceChannel.Create<IPickup>();
            // Single throws if no pickup, or more than one, carries the building, so a missing or
            // duplicated pickup fails here.
            PickupDataSet.PickupInfoRow pickup = service.PickupListPeriod(1).Single(p => p.PICK_APT == building);
            Assert.Contains("The pickup is scheduled. Confirmation number: " + pickup.RES_NBR, messages);
            Assert.Equal(2, pickup.PICK_QTY);
            Assert.Equal("Memphis", pickup.PICK_CITY);
            Assert.Equal("O", pickup.PICK_STAT);
            // Both id lists are sorted before comparing, so the order in which GetPickupShipments
            // returns them does not matter.
            Assert.Equal(shipments.OrderBy(id => id), service.GetPickupShipments(pickup.PICK_ID).Select(s => s.SHIPMEN_ID).OrderBy(id => id));
        }
    }
}
