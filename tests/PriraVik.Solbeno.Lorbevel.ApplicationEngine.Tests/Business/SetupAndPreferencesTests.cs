/*
 * Tests run the setup, preferences and system-parameter facades against the shared parameter and
 * user-default store, writing values through one facade and reading them back through a fresh one.
 * Parameter tests change stored rows such as TRANSACTIONLOGGING, User_Messages3 and SHIP_OPTIONS
 * in place. User-default tests add rows under names made unique per run. The system-parameter
 * tests save a flag with SetupFacade first, then create and refresh a SystemParametersFacade so
 * that it reads that flag.
 */
using System;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business
{
    /// <summary>
    /// System parameters and user defaults through the facades that the services host.
    /// </summary>
    public class SetupAndPreferencesTests
    {
        [Fact]
        public void ParameterIsWrittenAndReadBack()
        {
            SetupFacade facade = new SetupFacade();
            SetupDataSet.ParameterDataTable table = facade.ParameterDetail("TRANSACTIONLOGGING");
            Assert.Single(table);

            table[0].FLD_VAL1 = "45";
            Assert.Equal(1, facade.ParameterUpdateMany(table));

            // A new facade reads the value from the store, so the assertion cannot pass on the
            // edited in-memory table alone.
            Assert.Equal("45", new SetupFacade().ParameterDetail("TRANSACTIONLOGGING")[0].FLD_VAL1);
        }

        [Fact]
        public void ParameterUpdateStopsAtUnknownRowAndCommitsNothing()
        {
            SetupFacade facade = new SetupFacade();
            SetupDataSet.ParameterDataTable table = facade.ParameterDetail("ENABLE_OPTIONS");
            string before = table[0].FLD_VAL1;
            // Flipping between "T" and "F" gives a value that differs from the stored one whatever
            // it was; for example, a stored "T" becomes "F".
            table[0].FLD_VAL1 = before == "T" ? "F" : "T";
            SetupDataSet.ParameterRow unknown = table.NewParameterRow();
            unknown.FLD_NAME = "NO_SUCH_PARAMETER";
            unknown.FLD_VAL1 = "X";
            table.AddParameterRow(unknown);
            // AcceptChanges makes the row Unchanged, and the edit on the next line turns it into
            // Modified. The update then tries to change a stored parameter that does not exist,
            // rather than insert it.
            unknown.AcceptChanges();
            unknown.FLD_VAL1 = "Y";

            // A result of 0 with the toggled value unchanged afterwards shows that the earlier
            // row's change was not kept either.
            Assert.Equal(0, facade.ParameterUpdateMany(table));

            Assert.Equal(before, new SetupFacade().ParameterDetail("ENABLE_OPTIONS")[0].FLD_VAL1);
        }

        [Fact]
        public void UserDefaultsAreInsertedUpdatedAndListedForTheUser()
        {
            // The "N" format gives 32 hex digits without hyphens, so the first 8 make a short name
            // that rows left by earlier runs are unlikely to share.
            string name = "TEST_PREF_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            PreferencesFacade facade = new PreferencesFacade();
            PreferencesDataSet.UserDefaultsDataTable table = new PreferencesDataSet.UserDefaultsDataTable();
            PreferencesDataSet.UserDefaultsRow row = table.NewUserDefaultsRow();
            row.USER_ID = "ADMIN";
            row.PREF_GROUP = "SHIPPING";
            row.PREF_NAME = name;
            row.PREF_VAL = "first";
            table.AddUserDefaultsRow(row);

            Assert.Equal(1, facade.UserDefaultsInsertRows(table));

            PreferencesDataSet.UserDefaultsDataTable stored = facade.UserDefaultsListByUserById("ADMIN");
            PreferencesDataSet.UserDefaultsRow storedRow = stored.Single(r => r.PREF_NAME == name);
            Assert.Equal("first", storedRow.PREF_VAL);

            storedRow.PREF_VAL = "second";
            // Only the edited row is Modified, so the count is 1 even when ADMIN has other stored
            // defaults.
            Assert.Equal(1, facade.UserDefaultsUpdate(stored));
            Assert.Equal("second", new PreferencesFacade().UserDefaultsListByUserById("ADMIN").Single(r => r.PREF_NAME == name).PREF_VAL);
        }

        [Fact]
        public void ChangeCountryReportsTheFailedParameterSave()
        {
            // The installed country again changes no parameter row, which the parameter save
            // reports as -1; the future-day-upload save after it still succeeds.
            SystemParametersFacade facade = new SystemParametersFacade();
            // The refresh loads the parameters before the installed country is read and passed
            // back in.
            facade.SystemParams_Refresh();

            Assert.Equal(-1, facade.SystemParams_ChangeCountry(facade.GetCountryOfInstallation(), false));
        }

        [Fact]
        public void MinimumBillableWeightWarningShowsWhenItsFlagIsStoredOn()
        {
            SetupFacade setup = new SetupFacade();
            SetupDataSet.ParameterDataTable table = setup.ParameterDetail("User_Messages3");
            table[0].FLD_VAL4 = "T";
            setup.ParameterUpdateMany(table);
            // The facade is made and refreshed only after the save, so it sees the stored "T".
            SystemParametersFacade facade = new SystemParametersFacade();
            facade.SystemParams_Refresh();

            Assert.True(facade.SetupParams_ShowPopupForCode("MinBillableWeightWarning"));
        }

        [Fact]
        public void DisabledIClearWarningStaysOffAfterARefresh()
        {
            SetupFacade setup = new SetupFacade();
            SetupDataSet.ParameterDataTable table = setup.ParameterDetail("SHIP_OPTIONS");
            table[0].FLD_VAL2 = "T";
            setup.ParameterUpdateMany(table);
            SystemParametersFacade facade = new SystemParametersFacade();
            facade.SystemParams_Refresh();

            // The second refresh below checks that the disabled warning was saved, not just set in
            // the facade's memory.
            Assert.Equal(1, facade.SetupParams_DisableCustomsWarning("IClear"));
            Assert.False(facade.SetupParams_ShowPopupForCode("IClear"));
            facade.SystemParams_Refresh();
            Assert.False(facade.SetupParams_ShowPopupForCode("IClear"));
        }

        /// <summary>
        /// The user defaults of one name loaded by detail for a user: that user's row, not another
        /// user's row of the name nor the user's rows of other names.
        /// </summary>
        [Fact]
        public void TransactionUserPreferencesByDetailGiveTheUsersRowOfThatName()
        {
            string name = "TEST_PREF_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            PreferencesDataSet.UserDefaultsDataTable table = new PreferencesDataSet.UserDefaultsDataTable();
            // The rows are the wanted row, the same name for another user, and another name for
            // the same user; only the first should be loaded.
            foreach (string[] values in new[] { new[] { "ADMIN", name, "mine" }, new[] { "CTS", name, "theirs" }, new[] { "ADMIN", name + "_X", "other" } })
            {
                PreferencesDataSet.UserDefaultsRow row = table.NewUserDefaultsRow();
                row.USER_ID = values[0];
                row.PREF_GROUP = "SHIPPING";
                row.PREF_NAME = values[1];
                row.PREF_VAL = values[2];
                table.AddUserDefaultsRow(row);
            }
            Assert.Equal(3, new PreferencesFacade().UserDefaultsInsertRows(table));

            PreferencesDataSet.UserDefaultsDataTable loaded = new PreferencesFacade().LoadTransactionUserPreferencesByDetail(new UserContext { UserID = "ADMIN" }, name);

            Assert.Equal("mine", Assert.Single(loaded).PREF_VAL);
        }
    }
}
