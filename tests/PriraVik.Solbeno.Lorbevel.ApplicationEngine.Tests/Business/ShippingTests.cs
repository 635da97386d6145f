/*
 * Exercises the shipping and recipient facades against the database. Shipments are built and saved
 * through the Shipments helpers, read back with ShipmentDetail, edited and saved again, and the
 * assertions check what the store gives back. Each test makes its own recipient, with a company id
 * or reference from Shipments.Unique, so lookups by id or reference find only the rows that test
 * wrote. Some tests go past the facades to the table adapters, to seed group memberships or to
 * read service options and IPD masters directly. The recipient tests expect that a recipient in
 * use gets a new entry on update: open shipments or masters move to it, and closed ones keep the
 * old one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IPD;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.RecipientGroupDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Shipments with their packages, and the recipients they ship to, through the shipping and
    /// recipient facades that the services host.
    /// </summary>
    public class ShippingTests
    {
        [Fact]
        public void ShipmentWithPackagesIsSavedAndReadBack()
        {
            // The recipient is stored first because Shipments.NewShipment imports the stored row
            // and the shipment refers to it by RECIPIENT_ID.
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient("Northern Parts Ltd");
            string reference = Shipments.Unique("REF");
            // Two packages of 2.5 kg and 4 kg. NewShipment numbers them 1 and 2, gives the master
            // number to package 1, and sums the weights into TOT_WEIGHT.
            ShippingDataSet saved = Shipments.SavedShipment(recipient, "O", reference, 2.5m, 4m);

            // A fresh read by SHIPMEN_ID, so the assertions check what the store returned and not
            // the data set that was saved.
            ShippingDataSet read = new ShippingFacade().ShipmentDetail(saved.Shipment[0].SHIPMEN_ID);

            Assert.Equal(reference, read.Shipment[0].SHIP_REF);
            Assert.Equal(saved.Shipment[0].MASTER_NBR, read.Shipment[0].MASTER_NBR);
            // 2.5 + 4 = 6.5, the total that NewShipment put on the shipment row.
            Assert.Equal(6.5m, read.Shipment[0].TOT_WEIGHT);
            // MAIN is the seeded sender that NewShipment looks up by company id.
            Assert.Equal("MAIN", read.Sender[0].COMP_ID);
            Assert.Equal("Northern Parts Ltd", read.Recipient[0].COMP_NAME);
            // Sorted by SEQ_NBR, so the comparison rests on the numbering from NewShipment and not
            // on the order in which rows are read.
            Assert.Equal(new[] { 2.5m, 4m }, read.Package.OrderBy(p => p.SEQ_NBR).Select(p => p.WEIGHT));
            Assert.All(read.Package, p => Assert.Equal(saved.Shipment[0].SHIPMEN_ID, p.SHIPMEN_ID));
        }

        [Fact]
        public void OpenShipmentIsListedInProgressAndNotInHistory()
        {
            // One open ("O") shipment with a single 1 kg package.
            ShippingDataSet saved = Shipments.SavedShipment(Shipments.SavedRecipient("Quay Stores"), "O", Shipments.Unique("REF"), 1m);
            Guid shipmentId = saved.Shipment[0].SHIPMEN_ID;
            // The seeded ADMIN in group 1 at group level 1, for whom the overview lists are read.
            UserContext admin = new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1 };

            // The test expects the list read with false to hold the open shipment, and the list
            // read with true not to hold it.
            Assert.Contains(new ShippingUtilsFacade().ShipmentOverviewList(false, admin), r => r.SHIPMEN_ID == shipmentId);
            Assert.DoesNotContain(new ShippingUtilsFacade().ShipmentOverviewList(true, admin), r => r.SHIPMEN_ID == shipmentId);
        }

        [Fact]
        public void ResavedShipmentDropsThePackageTakenOut()
        {
            // Three packages of 1, 2 and 3 kg, 6 kg in all.
            ShippingDataSet shippingDataSet = Shipments.SavedShipment(Shipments.SavedRecipient("Harbour Supplies"), "O", Shipments.Unique("REF"), 1m, 2m, 3m);
            Guid shipmentId = shippingDataSet.Shipment[0].SHIPMEN_ID;

            // The edit starts from the stored rows, as the ship page does when it reopens a
            // shipment.
            ShippingDataSet edited = new ShippingFacade().ShipmentDetail(shipmentId);
            // RemovePackageRow takes the row out of the table and leaves no Deleted row behind,
            // yet the save is still expected to drop the stored package.
            edited.Package.RemovePackageRow(edited.Package.Single(p => p.WEIGHT == 2m));
            // 6 − 2 = 4. The total is set by hand because nothing in this test recomputes it.
            edited.Shipment[0].TOT_WEIGHT = 4m;
            Assert.True(new ShippingFacade().ShipmentSave(edited));

            ShippingDataSet read = new ShippingFacade().ShipmentDetail(shipmentId);
            // The packages left, in SEQ_NBR order, are the 1 kg and 3 kg ones.
            Assert.Equal(new[] { 1m, 3m }, read.Package.OrderBy(p => p.SEQ_NBR).Select(p => p.WEIGHT));
            Assert.Equal(4m, read.Shipment[0].TOT_WEIGHT);
        }

        [Fact]
        public void ResavedShipmentDeletesThePackageMarkedDeleted()
        {
            ShippingDataSet shippingDataSet = Shipments.SavedShipment(Shipments.SavedRecipient("Wharf Goods"), "O", Shipments.Unique("REF"), 1m, 2m, 3m);
            Guid shipmentId = shippingDataSet.Shipment[0].SHIPMEN_ID;

            ShippingDataSet edited = new ShippingFacade().ShipmentDetail(shipmentId);
            // Unlike the removal above, Delete keeps the row in the table in the Deleted state,
            // which is the state a data adapter writes as a delete. Both ways of dropping a
            // package are covered.
            edited.Package.Single(p => p.WEIGHT == 2m).Delete();
            edited.Shipment[0].TOT_WEIGHT = 4m;
            Assert.True(new ShippingFacade().ShipmentSave(edited));

            ShippingDataSet read = new ShippingFacade().ShipmentDetail(shipmentId);
            Assert.Equal(new[] { 1m, 3m }, read.Package.OrderBy(p => p.SEQ_NBR).Select(p => p.WEIGHT));
        }

        /// <summary>
        /// Trade document (ETD) handling codes go with international shipments only: a domestic
        /// shipment saved with the ETD flag that the shipping preferences give new shipments (9)
        /// ships without code 83.
        /// </summary>
        [Fact]
        public void DomesticShipmentWithPreferredEtdFlagShipsWithoutEtdHandlingCode()
        {
            // A US recipient. INTNL_FLAG is false only when the seeded sender's country matches,
            // so the assertion below also requires MAIN to be in the US.
            ShippingDataSet.RecipientDataTable recipient = Shipments.NewRecipient(Shipments.Unique("R"), "Riverside Depot");
            recipient[0].CITY = "Memphis";
            recipient[0].ST_CODE = "TN";
            recipient[0].POST_CODE = "38116";
            recipient[0].CNTY_CODE = "US";
            // Inserted and read back, because NewShipment imports the stored recipient row.
            Assert.Equal(1, new RecipientFacade().RecipientInsert(recipient));
            ShippingDataSet shipment = Shipments.NewShipment(new RecipientFacade().RecipientDetail(recipient[0].RECIPIENT_ID)[0], "O", Shipments.Unique("REF"), 1m);
            // The flag is set after NewShipment built the row, so the domestic shipment carries it
            // into the save.
            shipment.Shipment[0].ETD_FLAG = 9;
            Assert.False(shipment.Shipment[0].INTNL_FLAG);
            Assert.True(new ShippingFacade().ShipmentSave(shipment));
            Guid shipmentId = shipment.Shipment[0].SHIPMEN_ID;

            // The shipment is read back before shipping, so the ship step works on the stored
            // rows.
            ShipResult result = new ShippingFacade().ShipmentShip(new ShippingFacade().ShipmentDetail(shipmentId), new List<int>(), false,
                new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1, CultureName = "en-US" });

            Assert.False(result.ShipmentLabelResponse.HasError);
            // Once shipped, the stored status is expected to have moved from O to P.
            Assert.Equal("P", new ShippingFacade().ShipmentDetail(shipmentId).Shipment[0].SHIP_STAT);
            // The service options are read straight from the table adapter by shipment id, and
            // none may carry handling code 83.
            Assert.DoesNotContain(new ServiceOptionsShipTableAdapter().ListAllSvcOptionsByShipmentId(shipmentId), o => o.HANDLING_CODE == "83");
        }

        /// <summary>
        /// A shipment changed in the database since it was read is not saved over: the save is
        /// refused and the stored row keeps the change made first.
        /// </summary>
        [Fact]
        public void StaleShipmentSaveIsRefused()
        {
            Guid shipmentId = Shipments.SavedShipment(Shipments.SavedRecipient("Dockside Traders"), "O", Shipments.Unique("REF"), 1m).Shipment[0].SHIPMEN_ID;
            // Two separate reads of the same stored row stand for two editors working at once.
            ShippingDataSet first = new ShippingFacade().ShipmentDetail(shipmentId);
            ShippingDataSet second = new ShippingFacade().ShipmentDetail(shipmentId);
            string firstReference = Shipments.Unique("FIRST");

            first.Shipment[0].SHIP_REF = firstReference;
            // The first save changes the stored row, which leaves the second copy out of date.
            Assert.True(new ShippingFacade().ShipmentSave(first));
            second.Shipment[0].SHIP_REF = Shipments.Unique("SECOND");
            // The out-of-date copy is refused: ShipmentSave returns false and does not throw.
            Assert.False(new ShippingFacade().ShipmentSave(second));

            Assert.Equal(firstReference, new ShippingFacade().ShipmentDetail(shipmentId).Shipment[0].SHIP_REF);
            // The first copy is saved again after its own save and must succeed, so a successful
            // save leaves its data set current for the next save.
            first.Shipment[0].DESCRIP = "Spare parts and manuals";
            Assert.True(new ShippingFacade().ShipmentSave(first));
        }

        /// <summary>
        /// A recipient that shipments refer to is not changed in place: the stored entry expires
        /// and stays with the shipments that can no longer change, and the changes become a new
        /// entry that the open shipments and the group memberships move to.
        /// </summary>
        [Fact]
        public void RecipientUsedByShipmentsIsReplacedNotChangedInPlace()
        {
            ShippingDataSet.RecipientRow recipient = Shipments.SavedRecipient("Old Name Trading");
            Guid oldId = recipient.RECIPIENT_ID;
            // The same recipient gets a closed ("C") shipment and an open ("O") one.
            Guid closedId = Shipments.SavedShipment(recipient, "C", Shipments.Unique("REF"), 1m).Shipment[0].SHIPMEN_ID;
            Guid openId = Shipments.SavedShipment(recipient, "O", Shipments.Unique("REF"), 1m).Shipment[0].SHIPMEN_ID;
            // The membership row has a new random group id and is written straight through the
            // table adapter. No group row is made for it.
            RecipientGroupDataSet groups = new RecipientGroupDataSet();
            RecipientGroupDataSet.RecipientGroupRecipientRow membership = groups.RecipientGroupRecipient.NewRecipientGroupRecipientRow();
            membership.RECIPIENTGROUPRECIPIENT_ID = Guid.NewGuid();
            membership.RECIPIENTGROUP_ID = Guid.NewGuid();
            membership.RECIPIENT_ID = oldId;
            groups.RecipientGroupRecipient.AddRecipientGroupRecipientRow(membership);
            new RecipientGroupRecipientTableAdapter().Update(groups.RecipientGroupRecipient);

            RecipientFacade facade = new RecipientFacade();
            ShippingDataSet.RecipientDataTable edited = facade.RecipientDetail(oldId);
            edited[0].COMP_NAME = "New Name Trading";
            // RecipientUpdate returns the table as stored, holding the new entry's id and not the
            // old one.
            ShippingDataSet.RecipientDataTable saved = facade.RecipientUpdate(edited);

            Guid newId = saved[0].RECIPIENT_ID;
            Assert.NotEqual(oldId, newId);
            Assert.Equal("New Name Trading", saved[0].COMP_NAME);
            // The old entry can still be read by its id and keeps its old name.
            Assert.Equal("Old Name Trading", new RecipientFacade().RecipientDetail(oldId)[0].COMP_NAME);
            // Read by visibility for ADMIN, the old entry is no longer found, although
            // RecipientDetail above still finds it.
            Assert.Empty(new RecipientFacade().RecipientDetailByVisibility(oldId, new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1 }));
            // The closed shipment still points to the old entry, and the open one points to the
            // new one.
            Assert.Equal(oldId, new ShippingFacade().ShipmentDetail(closedId).Shipment[0].RECIPIENT_ID);
            Assert.Equal(newId, new ShippingFacade().ShipmentDetail(openId).Shipment[0].RECIPIENT_ID);
            // The single membership has moved from the old id to the new one.
            Assert.Empty(new RecipientGroupRecipientTableAdapter().ListByRecipientID(oldId));
            Assert.Single(new RecipientGroupRecipientTableAdapter().ListByRecipientID(newId));
        }

        /// <summary>
        /// An IPD recipient that IPD masters refer to is replaced in the same way: the open master
        /// moves to the new entry as its importer of record, the confirmed one keeps the old one.
        /// </summary>
        [Fact]
        public void IpdRecipientUsedByMastersIsReplacedAndTheOpenMasterMovesToTheNewEntry()
        {
            // An IPD recipient table, so it is built here and not with Shipments.NewRecipient.
            // FillFlags still sets its empty yes/no columns to false.
            ShippingDataSet.IPDRecipientDataTable importer = new ShippingDataSet.IPDRecipientDataTable();
            ShippingDataSet.IPDRecipientRow row = importer.NewIPDRecipientRow();
            row.RECIPIENT_ID = Guid.NewGuid();
            row.COMP_ID = Shipments.Unique("I");
            row.COMP_NAME = "Old Importer";
            row.ADR1 = "1 Main Street";
            row.CITY = "Frankfurt";
            row.CNTY_CODE = "DE";
            row.VALID_UNTIL = Constants.SybaseMaxDate;
            Shipments.FillFlags(row);
            importer.AddIPDRecipientRow(row);
            new IPDRecipientFacade().RecipientInsert(importer);
            Guid oldId = row.RECIPIENT_ID;
            // masters[0] has status P and masters[1] has status O, in the order of the loop.
            ShippingDataSet.IPDMasterDataTable masters = new ShippingDataSet.IPDMasterDataTable();
            foreach (string status in new[] { "P", "O" })
            {
                ShippingDataSet.IPDMasterRow master = masters.NewIPDMasterRow();
                master.MAWB_ID = Guid.NewGuid();
                master.IOR_ID = oldId;
                master.SHIP_STAT = status;
                Shipments.FillFlags(master);
                masters.AddIPDMasterRow(master);
            }
            IPDShippingFacade ipd = new IPDShippingFacade();
            // One row for each master inserted.
            Assert.Equal(2, ipd.IPDMasterUpdate(masters));

            ShippingDataSet.IPDRecipientDataTable edited = new IPDRecipientFacade().RecipientDetail(oldId);
            edited[0].COMP_NAME = "New Importer";
            Guid newId = new IPDRecipientFacade().RecipientUpdate(edited)[0].RECIPIENT_ID;

            Assert.NotEqual(oldId, newId);
            // The master with status P keeps the old importer, and the open one moves to the new
            // entry.
            Assert.Equal(oldId, new IPDMasterTableAdapter().Detail(masters[0].MAWB_ID)[0].IOR_ID);
            Assert.Equal(newId, new IPDMasterTableAdapter().Detail(masters[1].MAWB_ID)[0].IOR_ID);
        }
    }
}
