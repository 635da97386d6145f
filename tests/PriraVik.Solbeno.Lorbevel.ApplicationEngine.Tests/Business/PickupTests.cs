/*
 * Saves a pickup with a shipment attached and reads it back through new PickupFacade instances.
 * Separately, it checks that a batch of remarks containing one already stored is refused as a
 * whole. The pickup test builds a UserContext whose site location belongs to this run, so the
 * period list for that user holds this pickup alone.
 */
using System;
using System.Data;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pickup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Pickups and their remarks through the pickup facade that the service hosts.
    /// </summary>
    public class PickupTests
    {
        [Fact]
        public void PickupIsSavedWithItsShipmentsAndReadBack()
        {
            // A unique location cut to five characters keeps this run's pickup apart from others
            // in PickupListPeriod.
            string location = Shipments.Unique("L").Substring(0, 5);
            UserContext user = new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1 };
            user.SolbenoSite.Location = location;
            // A stored recipient and shipment are needed so there is something to attach to the
            // pickup.
            Guid shipmentId = Shipments.SavedShipment(Shipments.SavedRecipient("Pickup Test Ltd"), "C", Shipments.Unique("REF"), 3m).Shipment[0].SHIPMEN_ID;

            PickupDataSet.PickupInfoDataTable table = new PickupDataSet.PickupInfoDataTable();
            PickupDataSet.PickupInfoRow pickup = table.NewPickupInfoRow();
            pickup.PICK_ID = Guid.NewGuid();
            pickup.PICK_LOC = location;
            pickup.PU_DATE = DateTime.Today;
            pickup.PICK_QTY = 1;
            pickup.RES_NBR = 4711;
            pickup.PICK_CO_NAME = "Example Shipping Company";
            pickup.PICK_CTC = "Shipping Desk";
            pickup.PICK_CITY = "Memphis";
            pickup.PICK_COUNTRY = "US";
            // Every string column still null is set to empty, so the row is saved without nulls in
            // the text columns the test does not fill.
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType == typeof(string) && pickup.IsNull(column))
                {
                    pickup[column] = string.Empty;
                }
            }
            table.AddPickupInfoRow(pickup);

            PickupFacade facade = new PickupFacade();
            // InsertPickup fills in what the test did not set: USERID comes from the user context,
            // RES_ADDR gets a fixed text in place of the empty string, and PICK_STAT gets O, as
            // the reads below check.
            Assert.Equal(1, facade.InsertPickup(table, user));
            // The shipment is attached after the insert, so the pickup row must already exist.
            facade.AttachShipmentToPickup(shipmentId, pickup.PICK_ID);

            PickupDataSet.PickupInfoRow read = new PickupFacade().PickupInfoDetail(pickup.PICK_ID).Single();
            Assert.Equal("Memphis", read.PICK_CITY);
            Assert.Equal("ADMIN", read.USERID);
            Assert.Equal("CONTACT ADDRESS ON RECORD", read.RES_ADDR);
            Assert.Equal("O", read.PICK_STAT);
            Assert.Equal(shipmentId, new PickupFacade().GetPickupShipments(pickup.PICK_ID).Single().SHIPMEN_ID);
            // The pickup is dated today, so it falls within the period of 7 passed to
            // PickupListPeriod.
            Assert.Equal(pickup.PICK_ID, new PickupFacade().PickupListPeriod(7, user).Single().PICK_ID);
        }

        [Fact]
        public void RemarksWithOneAlreadyStoredAreRejectedWhole()
        {
            // Both remarks are unique strings, so remarks stored by earlier runs cannot match
            // them.
            string stored = Shipments.Unique("Ring the bell ");
            string fresh = Shipments.Unique("Use the side door ");
            PickupFacade facade = new PickupFacade();
            PickupDataSet.PickupRemarksDataTable first = new PickupDataSet.PickupRemarksDataTable();
            AddRemark(first, stored);
            Assert.Equal(1, facade.PickupRemarksUpdate(first));

            PickupDataSet.PickupRemarksDataTable second = new PickupDataSet.PickupRemarksDataTable();
            AddRemark(second, fresh);
            AddRemark(second, stored);
            // The batch holds a new remark and the stored one; the update returns 0 and, as the
            // checks below show, the new remark is not stored either.
            Assert.Equal(0, facade.PickupRemarksUpdate(second));

            PickupDataSet.PickupRemarksDataTable remarks = new PickupFacade().PickupRemarksList();
            Assert.Single(remarks, r => r.REMARK == stored);
            Assert.DoesNotContain(remarks, r => r.REMARK == fresh);
        }

        /// <summary>
        /// Each row gets a new Guid as SEQ_NBR, so a repeated remark has a different key, and the
        /// refusal comes from the remark text.
        /// </summary>
        private static void AddRemark(PickupDataSet.PickupRemarksDataTable table, string remark)
        {
            PickupDataSet.PickupRemarksRow row = table.NewPickupRemarksRow();
            row.SEQ_NBR = Guid.NewGuid();
            row.REMARK = remark;
            table.AddPickupRemarksRow(row);
        }
    }
}
