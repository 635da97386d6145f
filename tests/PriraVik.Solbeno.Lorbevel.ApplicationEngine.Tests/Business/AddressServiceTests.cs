/*
 * Checks the address book's recipient and recipient-group adapters on a logged-on controller. It
 * confirms that saved rows come back, that a repeated key and an unknown group raise the typed
 * exceptions, and that group visibility limits what another user sees. Every test first calls
 * LoggedOn, because the controller comes from GetInstance and its adapters act for whichever user
 * logged on last. The visibility test logs on as a new shipper and logs the admin back on in a
 * finally block, so later tests in the Server collection still run as the admin. NewGroup builds
 * the dataset that each group test inserts.
 */
using System;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// Recipients and recipient groups saved and read through the client's adapters over the
    /// server program's services, as the address book does after log-on.
    /// </summary>
    [Collection("Server")]
    public class AddressServiceTests
    {
        /// <summary>
        /// Logs the shared controller on as ADMIN and fails the test at once unless the result is
        /// Ok, so each test starts as the same user whatever an earlier test left logged on.
        /// </summary>
        private static Controller LoggedOn()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            return controller;
        }

        [Fact]
        public void RecipientSavedThroughTheServiceIsReadBack()
        {
            Controller controller = LoggedOn();
            // A unique company id keeps this run's recipient apart from rows stored by earlier
            // runs.
            string compId = Shipments.Unique("W");
            ShippingDataSet.RecipientDataTable table = Shipments.NewRecipient(compId, "Service Test Ltd");

            // RecipientUpdateMany stores the new row; the lookup below must then find exactly one
            // row for its id, which is why Single is used.
            controller.RecipientAdapter.RecipientUpdateMany(table);

            ShippingDataSet.RecipientRow read = controller.RecipientAdapter.RecipientDetailByVisibility(table[0].RECIPIENT_ID).Single();
            Assert.Equal(compId, read.COMP_ID);
            Assert.Equal("Service Test Ltd", read.COMP_NAME);
            // A recipient saved with no end date set reads back with VALID_UNTIL equal to
            // Constants.SybaseMaxDate, not null.
            Assert.Equal(Constants.SybaseMaxDate, read.VALID_UNTIL);
            Assert.Contains(controller.RecipientAdapter.RecipientListByVisibility(), r => r.RECIPIENT_ID == read.RECIPIENT_ID);
        }

        [Fact]
        public void RecipientWhoseKeyIsStoredAlreadyIsRefusedWithThePrimaryKeyException()
        {
            Controller controller = LoggedOn();
            ShippingDataSet.RecipientDataTable table = Shipments.NewRecipient(Shipments.Unique("K"), "Duplicate Key Ltd");
            // The first insert stores one row; the second call inserts the same table with the
            // same RECIPIENT_ID, so it must fail.
            Assert.Equal(1, controller.RecipientAdapter.RecipientInsert(table));

            PriraVikPrimaryKeyException refused = Assert.Throws<PriraVikPrimaryKeyException>(() => controller.RecipientAdapter.RecipientInsert(table));

            // The exception names the refusing table as RECIP, not as the dataset's Recipient
            // table.
            Assert.Equal("RECIP", refused.TableName);
        }

        [Fact]
        public void RecipientGroupWithItsRecipientsIsSavedAndReadBack()
        {
            Controller controller = LoggedOn();
            // Both members are recipients already saved, so the membership rows refer to ids that
            // exist.
            Guid[] recipients = { Shipments.SavedRecipient("Group Member One").RECIPIENT_ID, Shipments.SavedRecipient("Group Member Two").RECIPIENT_ID };
            RecipientGroupDataSet group = NewGroup(Shipments.Unique("G"), recipients);

            // The insert counts 1 for the group, yet the member rows are stored with it, as the
            // read below shows.
            Assert.Equal(1, controller.RecipientGroupAdapter.RecipientGroupInsert(group));

            RecipientGroupDataSet read = controller.RecipientGroupAdapter.RecipientGroupAllDetails(group.RecipientGroup[0].RECIPIENTGROUP_ID);
            Assert.Equal(group.RecipientGroup[0].CODE, read.RecipientGroup.Single().CODE);
            // Both id lists are sorted before the comparison, so the order in which member rows
            // are read does not matter.
            Assert.Equal(recipients.OrderBy(r => r), read.RecipientGroupRecipient.Select(m => m.RECIPIENT_ID).OrderBy(r => r));
            Assert.True(controller.RecipientGroupAdapter.IsRecipientInRecipientGroup(recipients[0]));
        }

        [Fact]
        public void DeletedGroupTakesItsMembersAndAnUnknownGroupIsRefused()
        {
            Controller controller = LoggedOn();
            Guid member = Shipments.SavedRecipient("Deleted Group Member").RECIPIENT_ID;
            RecipientGroupDataSet group = NewGroup(Shipments.Unique("G"), member);
            Guid groupId = group.RecipientGroup[0].RECIPIENTGROUP_ID;
            controller.RecipientGroupAdapter.RecipientGroupInsert(group);

            // The count of 2 is the group row plus its one member row, so deleting a group also
            // removes its memberships.
            Assert.Equal(2, controller.RecipientGroupAdapter.RecipientGroupDelete(groupId));

            Assert.Empty(controller.RecipientGroupAdapter.RecipientGroupAllDetails(groupId).RecipientGroup);
            Assert.False(controller.RecipientGroupAdapter.IsRecipientInRecipientGroup(member));
            // Deleting the same id again throws instead of returning 0, and the exception carries
            // the id as text.
            PriraVikUnknownKeyException refused = Assert.Throws<PriraVikUnknownKeyException>(() => controller.RecipientGroupAdapter.RecipientGroupDelete(groupId));
            Assert.Equal(groupId.ToString(), refused.Value);
        }

        [Fact]
        public void ShipperAskingForACodeThatTwoGroupsShareGetsOnlyTheGroupItMaySee()
        {
            Controller controller = LoggedOn();
            string code = Shipments.Unique("G");
            // Both groups get the same code from NewGroup, so both are created by ADMIN in group
            // 1; only their VISIBILITY values differ, U below and A here.
            RecipientGroupDataSet everyones = NewGroup(code);
            RecipientGroupDataSet adminsOwn = NewGroup(code);
            adminsOwn.RecipientGroup[0].VISIBILITY = "U";
            controller.RecipientGroupAdapter.RecipientGroupInsert(adminsOwn);
            controller.RecipientGroupAdapter.RecipientGroupInsert(everyones);
            UserDataSet.PriraVikUserDataTable users = new UserDataSet.PriraVikUserDataTable();
            UserDataSet.PriraVikUserRow shipper = users.NewPriraVikUserRow();
            // The user id is the first ten characters of a unique string, so each run creates a
            // new user.
            shipper.USERID = Shipments.Unique("S").Substring(0, 10);
            shipper.USER_NAME = "Shipper";
            shipper.PASSWORD = "shipper";
            // GROUPNR 3 puts the shipper outside group 1, which owns both groups.
            shipper.GROUPNR = 3;
            shipper.LANG = "en";
            shipper.ACTIVE_FLAG = true;
            users.AddPriraVikUserRow(shipper);
            // The user is saved through SetupFacade directly, not through the controller, and the
            // call returns 1 for the one row.
            Assert.Equal(1, new SetupFacade().PriraVikUserUpdate(users));
            LoginRejectReason reason;
            // From here on, the shared controller acts as the shipper, so the lookup below is
            // filtered by the shipper's visibility.
            Assert.Equal(LoginResult.Ok, controller.Logon(shipper.USERID, "shipper", out reason));
            try
            {
                RecipientGroupDataSet.RecipientGroupDataTable read = controller.RecipientGroupAdapter.RecipientGroupDetailByGroupCode(code);

                Assert.Equal(everyones.RecipientGroup[0].RECIPIENTGROUP_ID, read.Single().RECIPIENTGROUP_ID);
            }
            finally
            {
                // Logs the admin back on even when the assertion fails, so tests after this one do
                // not inherit the shipper's session.
                LoggedOn();
            }
        }

        /// <summary>
        /// Builds one group owned by ADMIN in group 1 with visibility A, plus one member row for
        /// each given recipient id; with no ids, the group has no members. Every call makes a new
        /// group id, so two calls with one code give two separate groups.
        /// </summary>
        private static RecipientGroupDataSet NewGroup(string code, params Guid[] recipients)
        {
            RecipientGroupDataSet dataSet = new RecipientGroupDataSet();
            RecipientGroupDataSet.RecipientGroupRow group = dataSet.RecipientGroup.NewRecipientGroupRow();
            group.RECIPIENTGROUP_ID = Guid.NewGuid();
            group.CODE = code;
            group.DESCRIP = "Monthly mailing";
            group.GROUPNR = 1;
            group.USERID = "ADMIN";
            group.VISIBILITY = "A";
            group.TEMP_FLAG = false;
            group.RG_MODIF = DateTime.Now;
            dataSet.RecipientGroup.AddRecipientGroupRow(group);
            foreach (Guid recipient in recipients)
            {
                RecipientGroupDataSet.RecipientGroupRecipientRow member = dataSet.RecipientGroupRecipient.NewRecipientGroupRecipientRow();
                member.RECIPIENTGROUPRECIPIENT_ID = Guid.NewGuid();
                member.RECIPIENTGROUP_ID = group.RECIPIENTGROUP_ID;
                member.RECIPIENT_ID = recipient;
                dataSet.RecipientGroupRecipient.AddRecipientGroupRecipientRow(member);
            }
            return dataSet;
        }
    }
}
