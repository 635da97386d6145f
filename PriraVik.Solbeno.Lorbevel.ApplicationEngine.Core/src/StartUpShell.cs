namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using BaseController;
    using DataAccess.CommonLogic;
    using DataAccess.DataSets;
    using DataAccess.Interface;
    using ServiceInterfaces;
    using ServiceInterfaces.WcfDataContract;
    using Shared;
    using Shared.VersionInfo;
    using ShipEngineEntities;
    using ShipEngineEntityMapping;
    using IAddress = DataAccess.Interface.IAddress;
    using Account = ShipEngine.Entities.Account;
    using AdminInstallInfo = ShipEngine.Entities.AdminInstallInfo;
    using ServiceResponse = ShipEngine.Entities.ServiceResponse;
    using SoftwareNotification = ShipEngine.Entities.SoftwareNotification;
    using AssemblyInfo = Shared.VersionInfo.AssemblyInfo;

    public class StartUpShell
    {
        private IController controller;
        private Dictionary<string, bool> ratesAvailability, awbRangeAvailability;
        private bool ratesAvailable, awbRangesAvailable, ursaAvailable, policyGridsAvailable;
        private int countInvalidComponents;

        public StartUpShell(IController controller)
        {
            this.controller = controller;
            ValidateComponents.Controller = controller;
        }

        internal ApplicationCommand ProcessShell(out bool upgradeNeedRestart)
        {
            bool upgrade = false;
            ApplicationCommand retVal = ApplicationCommand.Empty;

            // check for Initialization Process End
            if (!checkForInitializationStatus() || deltaSetupLaunched())
            {
                // Check for delta Setup already launched
                retVal = exitCommand();
            }
            else
            {
                // Continue normal startups
                if (controller.User.GroupLevel == (int)SecurityGroup.ADMIN)
                {
                    // Super user detected ...
                    Utils.ShowMessage(
                        controller.ShellForm,
                        Properties.Resources.LOGIN_SUPERUSER,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    controller.RefreshSplashScreen();
                }

                if (controller.User.ReturnDataPreferences.Equals(Guid.Empty))
                {
                    // Return Data Preferences not defined yet => create them
                    controller.User.ReturnDataPreferences =
                        controller.PreferencesAdapter.CreateReturnPreferences();
                }

                if (retVal.Equals(ApplicationCommand.Empty))
                {
                    // check for DB Synch
                    if (!checkForDBSync())
                    {
                        retVal = exitCommand();
                    }
                    else
                    {
                        // check for minimum setup
                        ApplicationCommand command = retVal = checkMinimumSetup();
                        if (command.Equals(ApplicationCommand.Empty))
                        {
                            // Application: check for orphan Shipment be flagged as History before calling logic for new Upgrades AbandonmentPeriodDays
                            checkShipmentStatus();

                            // check for Upgrades or not, first
                            int sourceVersion;
                            command = checkForUpgrades(out upgrade, out sourceVersion);
                            switch (command)
                            {
                                case ApplicationCommand.Empty:
                                    if (upgrade)
                                    {
                                        performUpgrades(sourceVersion);
                                    }

                                    // Application: Check command for TNTExpress (MultipleMigration and Apps installed)
                                    retVal = checkTNTCommand();
                                    if (retVal.Equals(ApplicationCommand.Empty))
                                    {
                                        // run checks on components (rates, awb ranges and ursa file)
                                        retVal = checkComponents(upgrade);
                                    }

                                    break;

                                case ApplicationCommand.Exit:
                                    retVal = exitCommand();
                                    break;

                                case ApplicationCommand.EndOfDay:
                                    retVal = command;
                                    break;
                            }
                        }
                    }
                }
            }

            upgradeNeedRestart = upgrade;
            return retVal;
        }

        /// <summary>
        /// Very stange situation encountered. In remote the meter information did not updated properly with the downloeded delta, 
        /// and after the upgrade meter was not updated properly. Do not see any reasons or steps to reproduce. 
        /// Just as aditional safety measure check that there is no downloaded delta in progress before setup is processed. 
        /// Seen one cuople of time in production which also was initiated remotely from CD. 
        /// Do not wanted to show that popup then installation is in progress. QA should be back soon, I do not want to create any hive.
        /// </summary>
        /// <returns></returns>
        private bool deltaSetupLaunched()
        {
            bool launched = false;
            // Login is refused while a downloaded delta is launched or, outside delta processing,
            // while a setup process is running.
            if (controller.EndOfDayAdapter.DeltaSetupLaunched ||
               (!controller.EndOfDayAdapter.ProcessingDelta && Shared.Utils.SetupRunning()))
            {
                launched = true;
                string message = Properties.Resources.LOGIN_DENIED_SETUP_RUNNING;
                Utils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                controller.RefreshSplashScreen();
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, message,
                    Logger.LogFolder.Shipping);
            }

            return launched;
        }

        private void performUpgrades(int sourceVersion)
        {
            // Currently Trade Link is disabled for all users (ICX).
            if (controller.SystemParametersAdapter.GetAllowTLD())
            {
                controller.SystemParametersAdapter.ShippingParams_EnableTradeLink(false);
            }

            // Application: Update Service Options using T&T Application Logic and remove flag if needed
            // reset base on country defined (after v3 upgrades and before anything relying only on Country as source.
            string countryOfInstallation = controller.SystemParametersAdapter.GetCountryOfInstallation();
            // Europe is only checked outside Asia-Pacific; the result feeds the future-day upload
            // setting for very old source versions.
            bool asiaPacificRegion = controller.ApplicationShipEngineAdapter.
                IsCountryInRegion(ShipEngine.Entities.Country.Region.AsiaPacific, countryOfInstallation);
            bool europeanRegion = asiaPacificRegion ? false : controller.ApplicationShipEngineAdapter.
                    IsCountryInRegion(ShipEngine.Entities.Country.Region.Europe, countryOfInstallation);
            if (!(asiaPacificRegion || europeanRegion))
            {
                controller.ApplicationShipEngineAdapter.
                    IsCountryInRegion(ShipEngine.Entities.Country.Region.NorthAmerica, countryOfInstallation);
            }

            // Migrations are nested by source build: an older source runs every step of the newer
            // ones too, for example a source of 700 runs everything from the below-750 block
            // outward, and from 1350 on nothing runs.
            if (sourceVersion < 1350)
            {
                // Add Predefine Template for customers from LORBEVEL 5.00 Release B 9.8 migration
                if (sourceVersion < 1200)
                {
                    createPredefinedTemplate();

                    if (sourceVersion < 1150)
                    {
                        if (sourceVersion < 1050)
                        {
                            if (sourceVersion < 850)
                            {
                                if (sourceVersion < 750)
                                {
                                    if (sourceVersion < 700)
                                    {
                                        if (sourceVersion < 600)
                                        {
                                            if (sourceVersion < 450)
                                            {
                                                // check City and correct all City accordingly
                                                checkCityValidity();

                                                if (sourceVersion < 300)
                                                {
                                                    controller.SystemParametersAdapter
                                                        .SystemParams_SetAllowFutureDayUpload(europeanRegion);
                                                }
                                            }

                                            updateANCountryBasedOnCity();

                                            updateEmirateBasedOnCity();
                                        }

                                        controller.ReportAdapter.UpdateReportBaseTable();
                                    }

                                    // Remove state/province from city where those states don't apply
                                    removeInvalidBrazilStates();

                                    // verify and update currency based on the country of installation so that currency symbol won't be changed
                                    verifyAndUpdateCurrency();

                                    controller.SetupPackage.UpdateTransactionOutField();
                                    controller.SetupPackage.UpdateResidentialFlagBaseTabForReports();
                                }

                                controller.SetupPackage.UpdateForSignatureServices();
                            }

                            // Remove duplicive account ID
                            synchronizeAccountSenderInfo();
                        }

                        // switch users of the HTTP type of connection to the hybrid one
                        if (controller.ComSettingsAdapter.GetCommunicationType() ==
                            ConnectionType.Http)
                        {
                            controller.ComSettingsAdapter.SetCommunicationType(
                                ConnectionType.Hybrid);
                        }
                    }

                    updateServiceOptionsAndFreightFlag();
                }

                lookupTruncatedSenderIds();
            }
        }

        /// <summary>
        /// In LORBEVEL, the sendr id was truncated to v<major>.<minor>-.length=32
        /// In ShipEngine, the full version is used when compared to staged packages file, 
        /// which generated an InformationNoData  error when looking up the senders.
        /// This method fixes that issue by finding the sender for the account that matches the truncated defaultSenderCode.
        /// </summary>
        private void lookupTruncatedSenderIds()
        {
            List<Account> SE_accounts = controller.ApplicationShipEngineAdapter.RetrieveAllAccountMeterSettings();
            // Only accounts whose default sender code does not match exactly one sender are
            // re-resolved by prefix.
            if (SE_accounts?.Count > 0)
            {
                foreach (Account SE_account in SE_accounts)
                {
                    try
                    {
                        using (ShippingDataSet.SenderDataTable senderTable = controller.SenderAdapter.SenderDetailByCompID(SE_account.DefaultSenderCode, true))
                        {
                            if (senderTable?.Count != 1)
                            {
                                //There was no compID in Sender Table that exactly matched the value
                                //looked up, so we did a regex (Like '%{defaultSender of account}') look up
                                lookupSenderByAccount(SE_account.Clone() as Account);
                            }
                        }
                    }
                    catch (PriraVikUnknownKeyException)
                    {
                        lookupSenderByAccount(SE_account.Clone() as Account);
                    }
                }
            }
        }

        private void lookupSenderByAccount(Account account)
        {
            using (ShippingDataSet.SenderDataTable senderRows =
                            controller.SenderAdapter.SenderByAccountAndNonTemp(account.AccountNumber))
            {
                string updatedSenderId = null;
                int currentMatchingCount = 0, highestMatchingCount = -1;
                if (senderRows?.Count > 0)
                {
                    //Find all sender Id's in the parameter that contain the sender Id of the account
                    int sendercodeLength = account.DefaultSenderCode.Length;
                    Dictionary<string, int> senderPossibleMatches = new Dictionary<string, int>(senderRows.Count);
                    foreach (ShippingDataSet.SenderRow sender in senderRows.Rows)
                    {
                        // A candidate sender id must be strictly longer than the stored code and
                        // start with it, matching codes cut short.
                        if (sender.COMP_ID.Length > sendercodeLength &&
                           sender.COMP_ID.Substring(0, sendercodeLength).Equals(account.DefaultSenderCode))
                        {
                            currentMatchingCount = countMatchingFields(account, sender);
                            senderPossibleMatches.Add(sender.COMP_ID, currentMatchingCount);
                        }
                    }

                    if (senderPossibleMatches.Count > 0)
                    {
                        foreach (KeyValuePair<string, int> possibleSender in senderPossibleMatches)
                        {
                            // Strictly greater keeps the first candidate on ties; with no
                            // candidate the first sender of the account is used.
                            if (possibleSender.Value > highestMatchingCount)
                            {
                                updatedSenderId = possibleSender.Key;
                                highestMatchingCount = possibleSender.Value;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(updatedSenderId))
                    {
                        updatedSenderId = senderRows[0].COMP_ID;
                    }
                    account.DefaultSenderCode = updatedSenderId;
                    controller.ApplicationShipEngineAdapter.
                                   ModifyAccountMeter(account);
                }
                else
                {
                    string err = string.Format(Properties.Resources.ERR_DEFAULT_SENDER_FOR_ACCOUNT,account.DefaultSenderCode,account.AccountNumber);
                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal, err, Logger.LogFolder.Shipping);
                }
            }
        }

        private int countMatchingFields(Account account, ShippingDataSet.SenderRow senderRow)
        {
            int matchingFields = 0;

            string senderCompanyName = senderRow.IsCOMP_NAMENull() ? string.Empty : senderRow.COMP_NAME,
                senderContactName = senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME,
                senderAccountPostalCode = senderRow.IsPOST_CODENull() ? string.Empty : senderRow.POST_CODE,
                senderAddressLine1 = senderRow.IsADR1Null() ? string.Empty : senderRow.ADR1,
                senderAddressLine2 = senderRow.IsADR2Null() ? string.Empty : senderRow.ADR2,
                senderAccountCity = senderRow.IsCITYNull() ? string.Empty : senderRow.CITY,
                senderAccountState = senderRow.IsST_CODENull() ? string.Empty : senderRow.ST_CODE,
                senderAccountPhone = senderRow.IsF_PHONENull() ? string.Empty : senderRow.F_PHONE;

            if (senderCompanyName.Equals(account.Address.Company))
            {
                matchingFields++;
            }

            if (senderContactName.Equals(account.Address.Contact))
            {
                matchingFields++;
            }

            if (senderAccountPostalCode.Equals(account.Address.PostalCode))
            {
                matchingFields++;
            }

            if (senderAddressLine1.Equals(account.Address.Addr1))
            {
                matchingFields++;
            }

            if (senderAddressLine2.Equals(account.Address.Addr2))
            {
                matchingFields++;
            }

            if (senderAccountCity.Equals(account.Address.City))
            {
                matchingFields++;
            }

            if (senderAccountState.Equals(account.Address.StateProvince))
            {
                matchingFields++;
            }

            if (senderAccountPhone.Equals(account.Address.Phone))
            {
                matchingFields++;
            }

            return matchingFields;
        }

        private void updateServiceOptionsAndFreightFlag()
        {
            using (ShippingUtilsDataSet.ServiceOptionMappingDataTable serviceOptions = controller.ShipUtilsAdapter.ListServiceOptionMapping())
            {
                using (ShippingDataSet.ShipmentDataTable shipments = controller.ShippingAdapter.ShipmentList())
                {
                    ShippingDataSet.ServiceOptionsShipDataTable servicesOptionsShip = new ShippingDataSet.ServiceOptionsShipDataTable();
                    foreach (ShippingDataSet.ShipmentRow shipment in shipments)
                    {
                        bool shipped;
                        bool notShipped;
                        // P and C count as shipped, O and T as not shipped; only shipped rows get
                        // freight and distribution flags recalculated, and any other status is
                        // skipped.
                        if (shipment.SHIP_STAT == "P" || shipment.SHIP_STAT == "C")
                        {
                            shipped = true;
                            notShipped = false;
                        }
                        else if (shipment.SHIP_STAT == "O" || shipment.SHIP_STAT == "T")
                        {
                            shipped = false;
                            notShipped = true;
                        }
                        else
                        {
                            shipped = notShipped = false;
                        }
                        if ((shipped) || (notShipped))
                        {
                            if (shipped)
                            {
                                shipment.FREIGHT_FLAG = shipment.INTNL_FLAG ? 
                                    ShipEngine.Entities.Svc.IsIntlFreightService(shipment.REAL_SERV_ID) : ShipEngine.Entities.Svc.IsDomesticFreightService(shipment.REAL_SERV_ID);

                                shipment.DISTRIBUTION_FLAG = !shipment.IsIPD_MAWB_IDNull() && !shipment.IsIPD_MAWB_NBRNull();
                            }

                            // Service options are rebuilt only for shipments without a master air
                            // waybill number.
                            if (shipment.IsIPD_MAWB_NBRNull())
                            {
                                object service;
                                int serviceIntValue;
                                bool serviceOptionFlag;
                                // Get the Handling Code from the WMS_utils

                                foreach (ShippingUtilsDataSet.ServiceOptionMappingRow serviceOption in serviceOptions)
                                {
                                    // Exclude AEP only for 4.00 upgrade and have NEW_OPTION flag to determine whether it is an older ShipmentRow that needs upgrading.
                                    if (serviceOption.HANDLING_CODE.StartsWith("AE") ||
                                        serviceOption.NEW_OPTION ||
                                        serviceOption.IsSHIP_FLAGNull() || string.IsNullOrEmpty(serviceOption.SHIP_FLAG))
                                    {
                                        continue;
                                    }
                                    service = shipment[serviceOption.SHIP_FLAG];
                                    if (service == DBNull.Value)
                                    {
                                        continue;
                                    }
                                    if (!serviceOption.IsSHIP_FLAG_VALUENull() && !string.IsNullOrEmpty(serviceOption.SHIP_FLAG_VALUE))
                                    {
                                        if (!serviceOption.IsSHIP_FLAG_TYPENull())
                                        {
                                            switch (serviceOption.SHIP_FLAG_TYPE)
                                            {
                                                case "STR":
                                                    serviceOptionFlag = service.ToString() == serviceOption.SHIP_FLAG_VALUE;
                                                    break;
                                                case "NUM":
                                                    // A value that is not an integer counts as not set;
                                                    // an option value that is not numeric makes
                                                    // Convert.ToInt32 throw.
                                                    serviceOptionFlag = int.TryParse(service.ToString(), out serviceIntValue) ? serviceIntValue == Convert.ToInt32(serviceOption.SHIP_FLAG_VALUE) : false;
                                                    break;
                                                default:
                                                    serviceOptionFlag = false;
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // Without a comparison value the column itself is read as
                                        // a boolean.
                                        serviceOptionFlag = Convert.ToBoolean(service);
                                    }
                                    if (serviceOptionFlag)
                                    {
                                        ShippingDataSet.ServiceOptionsShipRow serviceOptionRow = servicesOptionsShip.NewServiceOptionsShipRow();
                                        serviceOptionRow.SVC_OPTION_ID = Guid.NewGuid();
                                        serviceOptionRow.SHIPMEN_ID = shipment.SHIPMEN_ID;
                                        serviceOptionRow.MASTER_NBR = shipment.MASTER_NBR;
                                        serviceOptionRow.HANDLING_CODE = serviceOption.HANDLING_CODE;
                                        serviceOptionRow.OPTION_FLAG = true;
                                        servicesOptionsShip.AddServiceOptionsShipRow(serviceOptionRow);
                                    }
                                }
                            }
                        }
                    }

                    // We only shall update the rows not anymore in sync with the DB
                    ShippingDataSet.ShipmentDataTable shipmentUpdate = shipments.GetChanges() as ShippingDataSet.ShipmentDataTable;
                    if (shipmentUpdate?.Count > 0)
                    {
                        controller.ShippingAdapter.ShipmentUpdate(shipmentUpdate);
                    }

                    if (servicesOptionsShip?.Count > 0)
                    {
                        // Insert all ServiceOptionsShip
                        controller.ShippingAdapter.ServiceOptionsUpdate(servicesOptionsShip);
                    }
                }
            }
        }

        internal enum DownloadRequest
        {
            None,                 // No Component required downloading
            AwbRange,             // Only AwbRange needs downloading
            Rating,               // Only Rating needs downloading
            Ursa,                 // Only Ursa file needs dowloading
            ReconcileBkGrnd,      // Reconcile file in background needs dowloading
            EtdPolicyGrid,        // Rating Policy Grid
        }

        private void updatePreferencesUserCanModifyData()
        {
            bool updateNeeded = false;
            Dictionary<string, bool> modifyingRights;
            foreach (KeyValuePair<string, bool> rightEntry in modifyingRights =
                controller.PreferencesAdapter.LoadBillingFieldsLockedByCTSUser())
            {
                // Any right set to false makes all non-CTS users receive the CTS billing values
                // for the locked fields.
                if (!rightEntry.Value)
                {
                    updateNeeded = true;
                    break;
                }
            }
            if (updateNeeded)
            {
                Dictionary<string, string> CTSBillingValues = new Dictionary<string, string>(4);

                // Load current CTS values
                using (PreferencesDataSet.UserDefaultsDataTable CTSDefaultsTable =
                    controller.PreferencesAdapter.GetBillingDataForUser("FDX"))
                {
                    if (!modifyingRights["TRANS_PAY_MODIFY"])
                    {
                        CTSBillingValues.Add("TRANS_PAY",
                            CTSDefaultsTable.GetValue<string>("TRANS_PAY", "SHIPPING"));
                    }

                    if (!modifyingRights["TRANS_ACCT_MODIFY"])
                    {
                        CTSBillingValues.Add("TRANS_ACCT",
                            CTSDefaultsTable.GetValue<string>("TRANS_ACCT", "SHIPPING"));
                    }

                    if (!modifyingRights["DT_PAY_MODIFY"])
                    {
                        CTSBillingValues.Add("DT_PAY",
                            CTSDefaultsTable.GetValue<string>("DT_PAY", "SHIPPING"));
                    }

                    if (!modifyingRights["DT_ACCT_MODIFY"])
                    {
                        CTSBillingValues.Add("DT_ACCT",
                            CTSDefaultsTable.GetValue<string>("DT_ACCT", "SHIPPING"));
                    }
                }

                // Recover all non CTS users
                using (UserDataSet.PriraVikUserWithLevelDataTable userTable =
                    controller.SetupAdapter.PriraVikUserWithLevelList())
                {
                    foreach (UserDataSet.PriraVikUserWithLevelRow userRow in userTable.Rows)
                    {
                        // The CTS and FDX users are the source of the values and are skipped.
                        if (!userRow.USERID.Equals("CTS") &&
                            !userRow.USERID.Equals("FDX"))
                        {
                            using (PreferencesDataSet.UserDefaultsDataTable userDataTable =
                                controller.PreferencesAdapter.GetBillingDataForUser(userRow.USERID))
                            {
                                // Update user table by setting CTS values
                                foreach (KeyValuePair<string, string> attribute in CTSBillingValues)
                                {
                                    userDataTable.SetValue<string>(attribute.Key, "SHIPPING", attribute.Value, userRow.USERID);
                                }

                                controller.PreferencesController.UserDefaultsUpdate(userDataTable);
                            }
                        }
                    }
                }
            }
        }

        private MeterAccount MeterAccountToDownload()
        {
            // Exactly one missing component is required; the availability map picked below depends
            // on which one it is.
            if (countInvalidComponents != 1)
            {
                throw new PriraVikException(
                    "This method should not be called for more then 1 component to download ! ! !");
            }

            MeterAccount meterAccount = new MeterAccount();

            // With the routing file missing nothing else is known, so an empty MeterAccount is
            // returned.
            if (ursaAvailable)
            {
                using (UtilityDataSet.METERACCOUNTDataTable meterAccountTable =
                    controller.UtilityAdapter.MeterAccountListByHiddenFlag(false))
                {
                    Dictionary<string, bool> availability;
                    if (!ratesAvailable)
                    {
                        availability = new Dictionary<string, bool>(ratesAvailability);
                    }
                    else
                    {
                        if (!awbRangesAvailable)
                        {
                            availability = new Dictionary<string, bool>(awbRangeAvailability);
                        }
                        else
                        {
                            return meterAccount;
                        }
                    }

                    foreach (UtilityDataSet.METERACCOUNTRow meterRow in meterAccountTable)
                    {
                        // Every visible meter is expected to have an entry in the availability
                        // map; a meter without one throws KeyNotFoundException.
                        bool entryAvailable = availability[meterRow.METER];
                        if (!entryAvailable)
                        {
                            meterAccount = new MeterAccount(meterRow.METER, meterRow.ACCT);
                            availability = null;
                            break;
                        }
                    }
                }
            }

            return meterAccount;
        }

        private ApplicationCommand exitCommand()
        {
            // Start-up exits happen without asking the user to confirm.
            controller.SkipExitConfirmation = true;
            return ApplicationCommand.Exit;
        }

        private ApplicationCommand checkForUpgrades(out bool upgrade, out int sourceVersion)
        {
            upgrade = false;
            sourceVersion = 0;
            bool closeApplication = false;
            string msg;
            if (!controller.EndOfDayAdapter.ProcessingDelta)
            {
                string targetProductName = AssemblyInfo.ProductName;
                bool checkMeter = true;
                // The product name is expected to carry a four-digit build number at characters 4
                // to 7, the same layout the meter SOFT_VERSION regex checks; a shorter or
                // non-numeric name throws here before any upgrade check runs.
                int destbuild = Convert.ToInt32(targetProductName.Substring(4, 4));
                int delta = 0;
                int setupCallResult;
                // The software version test small use case:
                // 1. Upgrade from 3.4.1 (build 553) to 3.5
                // 2. Perform a SetupCall
                // 3. Migrated from Migrate Standard (553) to Express Expedio 3.5 (build certainly 600
                // 4. Perform another SetupCall
                // 5. EndOfDay message will be present in the logs

                // Selects the Software version for the Meter, check whether it is the same as the shipping 
                // engine version (embedded in the ProductName property), if not update the meter
                // before continuing.
                using (UtilityDataSet.MeterDataTable meterTable =
                    controller.UtilityAdapter.MeterListByDefaultFlag(true))
                {
                    int count = meterTable.Count;
                    // No default meter, or more than one, makes the source version unknown (-1),
                    // which later suppresses the meter software-version update entirely.
                    if (count == 0 || count > 1)
                    {
                        sourceVersion = -1;
                    }
                    else if (meterTable[0].IsSOFT_VERSIONNull() ||
                        !System.Text.RegularExpressions.Regex.IsMatch(meterTable[0].SOFT_VERSION, "^GSMW[0-9][0-9][0-9][0-9]$"))
                    {
                        // meter software version is empty of string is not correct
                        sourceVersion = 0;
                    }
                    else
                    {
                        // The regex has already guaranteed four digits, so this parse cannot fail;
                        // sourceVersion is the build number, for example "GSMW1200" gives 1200.
                        int.TryParse(
                            meterTable[0].SOFT_VERSION.Substring(4, 4), out sourceVersion);
                    }
                }

                bool isClientAutoUpgradeEnabled = false;
                if (controller.ClientInstance && !controller.ServerInstance &&
                    controller.SystemParametersAdapter.ShippingParams_GetAll().ClientServerAutoUpgrade)
                {
                    //Only for Client Side (Stand-Alone installations).
                    isClientAutoUpgradeEnabled = true;
                }

                using (SetupDataSet.InstallUpgradeDataTable upgradeInfo =
                    controller.SetupAdapter.GetPendingInstalls(
                    controller.User.DefaultAccountNumber,
                    controller.User.DefaultMeterNumber))
                {
                    // if exists a previous session of upgrades, do all checking again to ensure correct flow
                    switch (upgradeInfo.Count)
                    {
                        case 0:
                            using (SetupDataSet.InstallUpgradeDataTable upgradeDownloadInfo =
                                controller.SetupAdapter.GetPendingDownloads(
                                controller.User.DefaultAccountNumber,
                                controller.User.DefaultMeterNumber))
                            {
                                if (upgradeDownloadInfo.Count == 1)
                                {
                                    // A positive delta means the pending download is newer than
                                    // the running build; zero or negative means it belongs to an
                                    // install that has already happened.
                                    delta = Convert.ToInt32(upgradeDownloadInfo[0].VERSION.Substring(4, 4)) - destbuild;
                                    if (delta <= 0)
                                    {
                                        // download is linked to a previous upgrade installation => remove it and move to history
                                        msg =
                                            string.Format(
                                                "Pending download found, but with version {0} while current version is {1}: Move all pending delta's to history",
                                                upgradeDownloadInfo[0].VERSION, targetProductName);
                                        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Info, msg,
                                            Logger.LogFolder.Shipping);
                                        controller.SetupAdapter.MoveAllToHistory();
                                    }
                                    else
                                    {
                                        // Show download notification for Delta
                                        controller.ShellFormVisible = true;
                                        bool downloadExecuted = false;
                                        // Background download is only attempted on a stand-alone
                                        // (non-client) station whose pending download came from
                                        // the source named in DeltaSourceCAMDM; every other case
                                        // falls through to the confirmation popup.
                                        downloadExecuted = !controller.ClientInstance &&
                                                           string.Compare(
                                                               Shared.Properties.Settings.Default.DeltaSourceCAMDM,
                                                               upgradeDownloadInfo[0].SOURCE_SYSTEM) == 0;
                                        if (downloadExecuted)
                                        {
                                            //Execute download of Delta in background.
                                            bool isFullVersion = string.Compare(
                                                Shared.Properties.Settings.Default.DeltaPackageFullRelease,
                                                upgradeDownloadInfo[0].TYPE, true) == 0;
                                            //Log the source of download, Delta, meter installation type, build version.
                                            string versionType = isFullVersion ? "Full Version" : "Patch";
                                            Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                                Logger.LogLevel.Info, "Download Delta " + upgradeDownloadInfo[0].VERSION + " from CAMDM in backGround on Stand-Alone " + versionType,
                                                Logger.LogFolder.Shipping);

                                            //isClientAutoUpgradeEnabled is always false in this parent if condition.
                                            EulaInformation downloadEulaInfo = isFullVersion ?
                                                controller.UtilityAdapter.ReadLicenseFile(upgradeDownloadInfo[0].VERSION) : new EulaInformation(false);

                                            //Error in EULA reading - so, fall back to Standard way and proceed with Delta download as usual.
                                            if (downloadEulaInfo.HasError)
                                            {
                                                downloadExecuted = false; //Proceed without auto download.
                                                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning, "Fall back to Standard way, as EULA error occured", Logger.LogFolder.Shipping);
                                            }
                                            else //Standard Way of Delta download, also fall back if any error occurs in invoke of background thread - we will revert to standard way.
                                            {
                                                closeApplication =
                                                    showDownloadNotificationAutoUpgrade(closeApplication,
                                                                                        upgradeDownloadInfo, downloadEulaInfo);
                                            }
                                        }

                                        //If Delta download was not performed in background - go ahead with Standard Normal Way [Show Delta confirmation box]
                                        if (!downloadExecuted)
                                        {
                                            //Show Delta confirmation box [either forcibly (server install) or on request from user (client install)]
                                            ApplicationCommand user_res = showDownloadConfirmation(
                                                ref closeApplication,
                                                ref checkMeter, isClientAutoUpgradeEnabled,
                                                upgradeDownloadInfo);
                                            // EndOfDay is returned immediately so the caller can
                                            // run the end-of-day flow that performs the download;
                                            // the meter check below is skipped for this pass.
                                            if (user_res == ApplicationCommand.EndOfDay)
                                            {
                                                return user_res;
                                            }
                                        }
                                    }
                                }
                                else if (upgradeDownloadInfo.Count > 1)
                                {
                                    // ambiguous state found => remove downloads, logging must be present
                                    msg =
                                        string.Format(
                                        "Number of pending delta's to download {0} Move all pending delta's to history",
                                            upgradeDownloadInfo.Count);
                                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                        Logger.LogLevel.Debug, msg,
                                        Logger.LogFolder.Shipping);

                                    // remove all upgrade downloads and send them to history
                                    controller.SetupAdapter.MoveAllToHistory();
                                }

                                break;
                            }

                        case 1:
                            // The pending install must share the product prefix (first four
                            // characters) of the running application, otherwise it is treated as
                            // stale and moved to history.
                            if (upgradeInfo[0].VERSION.ToUpper(CultureInfo.InvariantCulture).
                                StartsWith(targetProductName.Substring(0, 4)))
                            {
                                delta = Convert.ToInt32(upgradeInfo[0].VERSION.Substring(4, 4)) - destbuild;
                                // Zero delta means the pending install is exactly the running
                                // build, so the install has just completed: notify, stamp the
                                // meter and clear pending entries.
                                if (delta == 0)
                                {
                                    // The meter is handled in this branch, so the generic version
                                    // check after the switch must not send a second notification.
                                    checkMeter = false;
                                    SoftwareNotification softwareNotification = new SoftwareNotification
                                    {
                                        InstallID = upgradeInfo[0].INSTALL_ID,
                                        InstallSource = SoftwareNotification.InstallationSource.CMS,
                                        PatchVersion = upgradeInfo[0].VERSION,
                                        Name = upgradeInfo[0].DISPLAY_NAME,
                                        Description = upgradeInfo[0].DESCRIPTION,
                                        ErrorNumber = 1
                                    };

                                    // Send Software Info to CFG for update purpose
                                    ServiceResponse response = controller.ApplicationShipEngineAdapter.
                                        QueueAdminTransactionSoftwareNotification(softwareNotification);
                                    if (response.IsOperationOk)
                                    {
                                        controller.UtilityAdapter.MeterUpdateSoftwareVersion(targetProductName);
                                        msg =
                                            string.Format(
                                                "Upgrade to new version {0} succeeded: Move all pending delta's to history",
                                                softwareNotification.PatchVersion);
                                        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                            Logger.LogLevel.Debug, msg,
                                            Logger.LogFolder.Shipping);
                                        controller.SetupAdapter.MoveAllToHistory();
                                    }
                                    else
                                    {
                                        Utils.ShowMessage(
                                            controller.ShellForm,
                                            DataAccess.CommonLogic.Utils.ProcessSEError(response.Error),
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        controller.RefreshSplashScreen();
                                    }

                                    // Sent whether or not the software notification succeeded;
                                    // upgrade=true makes ProcessShell run the data migrations for
                                    // the new build.
                                    sendEulaNotification();
                                    upgrade = true;
                                }
                                else if (delta < 0)
                                {
                                    // Version in DB higher then application product name => upgrade was done in other way => cleanup and continue
                                    msg =
                                        string.Format(
                                        "Upgrade to new version {0} was done via different source: Move all pending delta's to history",
                                            upgradeInfo[0].VERSION);
                                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                        Logger.LogLevel.Debug, msg,
                                        Logger.LogFolder.Shipping);
                                    controller.SetupAdapter.MoveAllToHistory();
                                }
                                else
                                {
                                    //Show Delta confirmation box [either forcibly (server install) or on request from user (client install)]
                                    controller.ShellFormVisible = true;

                                    bool installExecuted = false;

                                    SetupDataSet.InstallUpgradeRow installRow = upgradeInfo[0];
                                    //installation can be executed unattended (for stand-alone deployments with auto-upgade feature enabled)
                                    installExecuted = !controller.ClientInstance &&
                                                       string.Compare(
                                                           Shared.Properties.Settings.Default.DeltaSourceCAMDM,
                                                           installRow.SOURCE_SYSTEM) == 0;

                                    if (installExecuted)
                                    {
                                        //Execute Install in unattended way.
                                        bool isFullVersion = string.Compare(
                                            Shared.Properties.Settings.Default.DeltaPackageFullRelease,
                                            installRow.TYPE, true) == 0;
                                        string versionType = isFullVersion ? "Full Version" : "Patch";
                                        //Log the source of install, CAMDM, Install Package, meter installation type, build version.
                                        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                            Logger.LogLevel.Info, "Install Delta " + installRow.VERSION + " from CAMDM unattended on Stand-Alone " + versionType,
                                            Logger.LogFolder.Shipping);

                                        //isClientAutoUpgradeEnabled is always false in this parent if condition.
                                        EulaInformation installEulaInfo = isFullVersion ?
                                            controller.UtilityAdapter.ReadLicenseFile(installRow.VERSION) : new EulaInformation(false);

                                        //Error in EULA reading - so, fall back to Standard way and proceed with Delta Install as usual.
                                        if (installEulaInfo.HasError)
                                        {
                                            installExecuted = false; //Proceed without auto install.
                                            Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Warning, "Fall back to Standard way, as EULA error occured", Logger.LogFolder.Shipping);
                                        }
                                        else //Standard Install way, in case background thread invoke fails - we will revert back to standard way.
                                        {
                                            closeApplication =
                                                showInstallNotificationAutoUpgrade(closeApplication,
                                                                                    installRow, installEulaInfo);
                                        }
                                    }

                                    // Reached both when unattended install was not eligible and
                                    // when the licence file could not be read.
                                    if (!installExecuted) //Install was not successfully initialized in unattended way, go ahead with Standard Normal Way [Show Delta confirmation box]
                                    {
                                        showInstallConfirmation(
                                            ref closeApplication, ref checkMeter,
                                            isClientAutoUpgradeEnabled,
                                            upgradeInfo);
                                    }
                                }
                            }
                            else
                            {
                                // Pending upgrade found, but for wrong version, should not occur, cleanup ! ! !
                                msg =
                                    string.Format(
                                    "Pending delta's to install found but with incorrect version {0} Move all pending delta's to history",
                                        upgradeInfo[0].VERSION);
                                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                    Logger.LogLevel.Debug, msg,
                                    Logger.LogFolder.Shipping);
                                controller.SetupAdapter.MoveAllToHistory();
                            }

                            break;

                        // Two or more pending installs cannot be resolved to one version, so all
                        // are discarded and the normal flow continues.
                        default:
                            // ambiguous state found => remove upgrades, logging must be present
                            msg =
                                string.Format(
                                "Number of pending delta's to install {0} Move all pending delta's to history",
                                    upgradeInfo.Count);
                            Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                                Logger.LogLevel.Debug, msg,
                                Logger.LogFolder.Shipping);

                            // remove all upgrades and send them to history
                            controller.SetupAdapter.MoveAllToHistory();
                            break;
                    }

                    // Stays true only when no branch above already handled the meter or decided to
                    // close the application.
                    if (checkMeter)
                    {
                        // A meter version that differs from the running build with no pending
                        // install means the software was replaced by another route; the station
                        // reports the new version and, if the migration build also differs,
                        // schedules migrations.
                        if (!sourceVersion.Equals(-1) &&
                            !sourceVersion.Equals(destbuild))
                        {
                            // All checks are done, there is no pending upgrade, but there is a new version, probably it was upgraded by UPS or Express
                            SoftwareNotification softwareNotification = new SoftwareNotification
                            {
                                InstallID = string.Empty,
                                InstallSource = SoftwareNotification.InstallationSource.None,
                                PatchVersion = targetProductName,
                                ErrorNumber = 1
                            };

                            // Send Software Info to CFG for update purpose
                            ServiceResponse response = controller.ApplicationShipEngineAdapter.
                                QueueAdminTransactionSoftwareNotification(softwareNotification);
                            if (response.IsOperationOk)
                            {
                                controller.UtilityAdapter.MeterUpdateSoftwareVersion(targetProductName);
                            }
                            else
                            {
                                Utils.ShowMessage(controller.ShellForm,
                                    DataAccess.CommonLogic.Utils.ProcessSEError(response.Error), MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                                controller.RefreshSplashScreen();
                            }

                            setupCallResult = controller.SystemParametersAdapter.MigrationParams_GetAll().
                                CurrentVersion;
                            // CurrentVersion is compared with the running build so the migrations
                            // run only once per build; MigrationParams_Update records destbuild so
                            // the next login sees them as done.
                            if (!setupCallResult.Equals(destbuild))
                            {
                                // EOD done flag to do next step in 'EndOfDay' work flow
                                controller.SystemParametersAdapter.MigrationParams_Update(null, destbuild);
                                sendEulaNotification();
                                upgrade = true;
                            }
                        }
                    }
                }
            }

            if (closeApplication)
            {
                return ApplicationCommand.Exit;
            }
            else
            {
                return ApplicationCommand.Empty;
            }
        }

        private ApplicationCommand showDownloadConfirmation(ref bool closeApplication, ref bool checkMeter,
            bool clientAutoUpgrade,
            SetupDataSet.InstallUpgradeDataTable upgradeDownloadInfo)
        {
            using (Forms.DeltaConfirmationPopUp downloadPopup = new Forms.DeltaConfirmationPopUp(controller))
            {
                // Days left before use is blocked: the allowed count minus days elapsed since the
                // count date, for example 7 - (10th - 5th = 5) = 2; zero or less forces the
                // application to close unless the user accepts.
                int remainingDays = upgradeDownloadInfo[0].COUNT_VAL -
                    (DateTime.Today - upgradeDownloadInfo[0].COUNT_DATE.Date).Days;
                DialogResult approvalDownload = downloadPopup.ShowPopUpDownloadInstall(controller.ShellForm, remainingDays, clientAutoUpgrade);
                ApplicationCommand response = ApplicationCommand.Empty;
                if (approvalDownload == DialogResult.OK)
                {
                    response = ApplicationCommand.EndOfDay;
                }
                else
                {
                    // Declining with no days left blocks use of the application and skips the
                    // meter version update.
                    if (remainingDays <= 0)
                    {
                        // suspend use of application unless Delta is downloaded and ready to install
                        closeApplication = true;
                        checkMeter = false;
                    }
                }

                return response;
            }
        }

        /// <summary>
        /// Method will stage delta download for background download at v4.00 logon.
        /// </summary>
        /// <param name="closeApplication"></param>
        /// <param name="upgradeDownloadInfo"></param>
        /// <param name="eulaInfo"></param>
        /// <returns></returns>
        private bool showDownloadNotificationAutoUpgrade(bool closeApplication,
            SetupDataSet.InstallUpgradeDataTable upgradeDownloadInfo, EulaInformation eulaInfo)
        {
            bool txnCancelled = false;

            UpgradeRebootOption rebootOption;
            // Kept at the cancelled value; it is only carried in the response object and is never
            // replaced in this method.
            EODResult eodResult = EODResult.BackgroundDownloadCancled;
            SetupDataSet.InstallUpgradeRow installRow = upgradeDownloadInfo[0];

            //Show -
            MessageBoxResult approvalDownload =
                controller.SetupPackage.ShowUpgradeNotification(
                                                installRow.INSTALL_ID, eulaInfo,
                                                out TimeSpan executionDelay,
                                                out rebootOption);
            switch (approvalDownload)
            {
                case MessageBoxResult.Action1:
                case MessageBoxResult.Action2:
                    EodUpgradeResponse response = //Passing empty error buy needed to create DTO
                            new EodUpgradeResponse(eodResult, installRow.INSTALL_ID,
                                 installRow.VERSION, installRow.SOURCE_SYSTEM, installRow.TYPE,
                                 installRow.COUNT_VAL, installRow.COUNT_DATE, rebootOption, new ShipEngine.Entities.Error(1));

                    // The reboot choice is written onto the row before the background download is
                    // started so the staged install keeps it.
                    installRow.REBOOT_OPTION = Convert.ToInt16(rebootOption).ToString();
                    //Invoke background thread - it will marge a thread and return, while thread is running it will perform error reporting and web services call
                    controller.EndOfDayAdapter.LaunchDownloadDeltaBackground(executionDelay, response);
                    break;

                case MessageBoxResult.Action3: //Not Now: Go ahead - ignore update and launch application
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    txnCancelled = true;
                    break;

                case MessageBoxResult.Action4: //Exit Meter Update
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    txnCancelled = true;

                    closeApplication = true;
                    break;

                // An unexpected dialog result clears the download flag before throwing so no stale
                // delta status remains for the next login.
                case MessageBoxResult.None: //Newly added for future expansion if needed.
                default:
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    controller.EndOfDayAdapter.ClearDownloadDeltaStatus();
                    throw new PriraVikException("Could not determine download choice");//Newly added for future expansion if needed.
            }
            if (txnCancelled)
            {
                //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                controller.EndOfDayAdapter.ClearDownloadDeltaStatus();
            }
            return closeApplication;
        }

        /// <summary>
        /// Method will stage delta install for background install at v4.00 logon.
        /// </summary>
        /// <param name="closeApplication"></param>
        /// <param name="installRow"></param>
        /// <param name="eulaInfo"></param>
        /// <returns></returns>
        private bool showInstallNotificationAutoUpgrade(bool closeApplication,
            SetupDataSet.InstallUpgradeRow installRow,
            EulaInformation eulaInfo)
        {
            bool txnCancelled = false;

            UpgradeRebootOption rebootOption;
            EODResult eodResult = EODResult.BackgroundDownloadAndInstallInitiated;

            //Show -
            MessageBoxResult approvalDownload =
                controller.SetupPackage.ShowInstallNotification(
                                                installRow.INSTALL_ID, eulaInfo,
                                                out TimeSpan executionDelay,
                                                out rebootOption);
            switch (approvalDownload)
            {
                case MessageBoxResult.Action1:
                case MessageBoxResult.Action2: //User accepted the update to be performed.
                    // Action1 closes the application to let the install run; Action2 keeps it open
                    // while the background install proceeds.
                    if (approvalDownload == MessageBoxResult.Action1)
                    {
                        closeApplication = true;//Agreed to install - so quit application
                    }
                    installRow.REBOOT_OPTION = Convert.ToInt16(rebootOption).ToString();
                    EodUpgradeResponse response = //Passing empty error buy needed to create DTO
                        new EodUpgradeResponse(eodResult, installRow.INSTALL_ID,
                            installRow.VERSION, installRow.SOURCE_SYSTEM, installRow.TYPE,
                            installRow.COUNT_VAL, installRow.COUNT_DATE, rebootOption,  new ShipEngine.Entities.Error(1));
                    //Invoke background thread - it will marge a thread and return, while thread is running it will perform error reporting and web services call
                    eodResult = controller.EndOfDayAdapter.LaunchInstallDeltaBackground(executionDelay, response);
                    // If the background install could not be staged, the user is told and the
                    // application stays open instead of quitting.
                    if (eodResult != EODResult.BackgroundDownloadAndInstallInitiated)
                    {
                        Utils.ShowMessage(controller.ShellForm, // Could not get piggyback thread - so error messasge and install without background thread.
                            Properties.Resources.DeltaBackgroundNoLongerStaged,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (closeApplication)
                        {
                            closeApplication = false;//Failed to stage install in background thread, in this case we need to perform install toward the close of application.
                        }
                    }
                    break;

                case MessageBoxResult.Action3: //Not Now: Go ahead - ignore update and launch application
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    txnCancelled = true;
                    break;

                case MessageBoxResult.Action4: //Exit Meter Update
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    txnCancelled = true;

                    closeApplication = true;
                    break;

                case MessageBoxResult.None: //Newly added for future expansion if needed.
                default:
                    //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                    controller.EndOfDayAdapter.ClearDownloadDeltaStatus();
                    throw new PriraVikException("Could not determine Install choice");//Newly added for future expansion if needed.
            }
            if (txnCancelled)
            {
                //Clear the delta download flag in user setting file as Delta setup is not going to be performed.
                controller.EndOfDayAdapter.ClearDownloadDeltaStatus();
            }
            return closeApplication;
        }


        private void showInstallConfirmation(
            ref bool closeApplication,
            ref bool checkMeter, bool clientAutoUpgrade,
            SetupDataSet.InstallUpgradeDataTable upgradeInfo)
        {
            using (Forms.DeltaConfirmationPopUp installPopup = new Forms.DeltaConfirmationPopUp(controller))
            {
                int remainingDays = upgradeInfo[0].COUNT_VAL -
                    (DateTime.Today - upgradeInfo[0].COUNT_DATE.Date).Days;
                DialogResult optionInstall = installPopup.ShowPopUpInstall(controller.ShellForm, remainingDays, clientAutoUpgrade);


                if (optionInstall == DialogResult.OK)
                {
                    // Without client auto-upgrade the install is started right away and the
                    // application closes; with it, a second confirmation marks the upgrade as
                    // pending instead.
                    if (!clientAutoUpgrade)
                    {
                        executeInstall(upgradeInfo);
                        closeApplication = true;
                        checkMeter = false;
                    }
                    else
                    {
                        optionInstall = installPopup.ShowPopUpInstall(controller.ShellForm, remainingDays, clientAutoUpgrade, true);
                        if (optionInstall == DialogResult.OK)
                        {
                            controller.softwareUpgradePending = true;
                            controller.ApplicationShipEngineAdapter.NotifyUpgradePending();
                            closeApplication = true;
                            checkMeter = false;
                        }
                        else if (remainingDays <= 0)
                        {
                            // suspend use of application unless Delta is downloaded and ready to install
                            closeApplication = true;
                            checkMeter = false;
                        }
                    }
                }
                else
                {
                    controller.ShellFormRefresh();
                    if (remainingDays <= 0)
                    {
                        // suspend use of application unless Delta is downloaded and ready to install
                        closeApplication = true;
                        checkMeter = false;
                    }
                }
            }
        }

        private void sendEulaNotification()
        {
            ServiceResponse response = controller.ApplicationShipEngineAdapter.SendEULANotification();
            if (!response.IsOperationOk)
            {
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                    response.HasWarning ? Logger.LogLevel.Warning : Logger.LogLevel.Error,
                    DataAccess.CommonLogic.Utils.ProcessSEError(response.Error),
                    Logger.LogFolder.Shipping);
                Utils.ShowMessage(controller.ShellForm, response.Error.Message, MessageBoxButtons.OK,
                    response.HasWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
                controller.RefreshSplashScreen();
            }
        }

        private void executeInstall(SetupDataSet.InstallUpgradeDataTable upgradeInfo)
        {
            List<AdminInstallInfo> AE_installs = new List<AdminInstallInfo>
                {
                    new AdminInstallInfo
                    {
                        Account = new Account
                        {
                            AccountNumber = controller.User.DefaultAccountNumber,
                            MeterNumber = controller.User.DefaultMeterNumber
                        },
                        InstallID = upgradeInfo[0].INSTALL_ID,
                        Description = upgradeInfo[0].DESCRIPTION,
                        DisplayName = upgradeInfo[0].DISPLAY_NAME,
                        SoftwareVersion = upgradeInfo[0].VERSION,
                        Priority = (AdminInstallInfo.InstallPriority)upgradeInfo[0].PRIORITY,
                        DownloadStatus = AdminInstallInfo.DownloadState.Ready
                    }
                };

            ServiceResponse response = controller.ApplicationShipEngineAdapter.ExecuteInstalls(AE_installs);
            if (response.HasError)
            {
                Utils.ShowMessage(controller.ShellForm,
                    DataAccess.CommonLogic.Utils.ProcessSEError(response.Error), MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                controller.RefreshSplashScreen();
            }
        }

        private ApplicationCommand checkMinimumSetup()
        {
            ApplicationCommand retVal = ApplicationCommand.Empty;

            // check against empty system parameters

            SetupParametersResponse setupParams = controller.SystemParametersAdapter.SetupParams_GetAll();

            // Any missing default account, meter, country, location id or usable default sender
            // sends the user to main setup before anything else runs.
            if (string.IsNullOrEmpty(controller.User.DefaultAccountNumber) ||
                string.IsNullOrEmpty(controller.User.DefaultMeterNumber) ||
                string.IsNullOrEmpty(setupParams.CountryOfInstallation) ||
                string.IsNullOrEmpty(setupParams.LocationId) ||
                !checkDefaultSender())
            {
                retVal = ApplicationCommand.MainSetup;
            }

            return retVal;
        }

        private ApplicationCommand checkTNTCommand()
        {
            ApplicationCommand retVal = ApplicationCommand.Empty;

            // Older shipping tools are only reported when a default sender exists and the
            // old-version migration has not been flagged.
            if (checkDefaultSender() && CheckTNTAppsInstalled())
            {
                MigrationParametersResponse migrationParams = controller.SystemParametersAdapter.MigrationParams_GetAll();
                if (!migrationParams.MigrateOldVersion)
                {
                    retVal = ApplicationCommand.TNTInstalledApps;
                }
            }

            return retVal;
        }

        private bool CheckTNTAppsInstalled()
        {
            bool retVal = false,
                bTntexp = false, bTntexpMgr = false, bTntexpShipper = false;
            //detect for TNTExpress migration
            string licenseKey,
                version,
                build,
                installDate;
            bTntexp = controller.SetupPackage.DetectTNTExpedio(out licenseKey);

            // detect for TNTExpressMgr
            bTntexpMgr = controller.SetupPackage.DetectTNTExpManager(out version, out build, out installDate);

            // detect for TNTExpressShipper
            version = string.Empty; build = string.Empty;
            bTntexpShipper = controller.SetupPackage.DetectTNTExpShipper(out version, out build);

            if (bTntexp || bTntexpMgr || bTntexpShipper)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// True when a usable default sender exists: with exactly one hidden meter, any visible
        /// meter account with a visible sender counts; otherwise a sender for the installation
        /// country and the user's default account is required.
        /// </summary>
        private bool checkDefaultSender()
        {

            // support case of one sender for many accounts
            using (UtilityDataSet.MeterDataTable meterTable =
                controller.UtilityAdapter.MeterListByHiddenFlag(true))
            {
                // A single hidden meter is the case of one sender shared by many accounts, so
                // senders are looked up by the visible meters' accounts instead.
                if (meterTable.Count == 1)
                {
                    using (UtilityDataSet.MeterDataTable shownMeterTable =
                        controller.UtilityAdapter.MeterListByHiddenFlag(false))
                    {
                        if (shownMeterTable.Count > 0)
                        {
                            foreach (UtilityDataSet.MeterRow meter in shownMeterTable)
                            {
                                if (controller.SenderAdapter.SenderCountByAccountAndVisibility(meter.ACCT) > 0)
                                {
                                    return true;
                                }
                            }

                            // valid sender not found, return false
                            return false;
                        }
                    }

                    // valid sender not found, return false
                    return false;
                }

                // normal case and all other cases
                if (
                    controller.SenderAdapter.SenderCountByCountryAndAccount(
                        controller.SystemParametersAdapter.GetCountryOfInstallation(),
                        controller.User.DefaultAccountNumber) > 0)
                {
                    return true;
                }
            }

            // valid sender not found, return false
            return false;
        }

        private void checkShipmentStatus()
        {
            // Check Shipment status
            controller.ShippingAdapter.FlagOlderShipmentsAsHistory();
            // Check IPD Tables status
            controller.IPDShippingAdapter.FlagOlderShipmentsAsHistory();
        }

        private void checkSenderLocationId()
        {
            // Get senders from GB to verify ursa before calling this method.
            using (ShippingDataSet.SenderDataTable sender = controller.SenderAdapter.SenderByCountry("GB"))
            {
                if (sender.Count > 0)
                {
                    string URSA_Loc_ID;
                    foreach (ShippingDataSet.SenderRow row in sender)
                    {
                        // check loc_id
                        URSA_Loc_ID = controller.ApplicationShipEngineAdapter.LookUpLocationId(ShipEngineEntityMapping.Address.FromDataRow(row as IAddress));
                        if (!string.IsNullOrEmpty(URSA_Loc_ID))
                        {
                            // Only senders whose stored location id differs are touched, so
                            // GetChanges below returns just those rows for the update.
                            if (row.IsLOC_IDNull() || !URSA_Loc_ID.Equals(row.LOC_ID))
                            {
                                row.LOC_ID = URSA_Loc_ID;
                            }
                        }
                    }

                    using (ShippingDataSet.SenderDataTable modifiedSenderTable = sender.GetChanges() as ShippingDataSet.SenderDataTable)
                    {
                        if (modifiedSenderTable?.Count > 0)
                        {
                            controller.SenderAdapter.SenderUpdateMany(modifiedSenderTable);
                        }
                    }
                }
            }
        }

        #region Components checking

        /// <summary>
        /// Components checking: routes, ursa, etc.
        /// </summary>
        /// <param name="upgrade"></param>
        /// <returns></returns>
        public ApplicationCommand checkComponents(bool upgrade)
        {
            DownloadRequest downloadRequest = DownloadRequest.None;
            ApplicationCommand result = ApplicationCommand.Empty;
            countInvalidComponents = 0;

            // Reconcile date - Reconcile report displayed upon EOD if 48 Hours passed since last reconcile.
            VerifyLastReconcileDate();

            // conditional rates check, since Station Setup downloads all types of rate information or none at all
            if (controller.SettingsAdapter.GetSettingValue<bool>(BaseController.Utils.SettingName.IgnoreRateReport))
            {
                ratesAvailable = true;
            }
            else
            {
                ratesAvailable = ValidateComponents.CheckRates(ref ratesAvailability);
            }

            // rates and AWB pre-checks
            awbRangesAvailable = ValidateComponents.CheckAwbRanges(ref awbRangeAvailability);
            string ChosenLocationId;
            ursaAvailable = ValidateComponents.CheckUrsa(out ChosenLocationId);

            // Each missing component bumps the count; downloadRequest keeps the last one found,
            // which is only used when exactly one component is missing.
            if (!ratesAvailable)
            {
                countInvalidComponents++;
                downloadRequest = DownloadRequest.Rating;
            }

            if (!awbRangesAvailable)
            {
                countInvalidComponents++;
                downloadRequest = DownloadRequest.AwbRange;
            }

            if (!ursaAvailable)
            {
                countInvalidComponents++;
                downloadRequest = DownloadRequest.Ursa;
            }
            else
            {
                // verify if Ursa file is still the same
                if (!controller.SystemParametersAdapter.SetupParams_GetAll().CurrentUrsaFileName.Equals(ChosenLocationId))
                {
                    checkSenderLocationId();
                    controller.SystemParametersAdapter.SetupParams_UpdateCurrentUrsaFileName(ChosenLocationId);
                }
            }

            if (countInvalidComponents == 0)
            {
                // for faster search should be keept in memory, and with time period expiration - every this check failure !!!
                controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(
                    controller.User.DefaultMeterNumber,
                    controller.User.DefaultAccountNumber);

                policyGridsAvailable = ValidateComponents.CheckPolicyGrids();
            }
            else
            {
                policyGridsAvailable = ValidateComponents.CheckPolicyGrids();
            }

            if (!policyGridsAvailable)
            {
                countInvalidComponents++;
                downloadRequest = DownloadRequest.EtdPolicyGrid;
            }

            if (controller.ApplicationShipEngineAdapter.DownloadInProgress)
            {
                //Fixed during Unification - TD: Setup screen is shown even for totally mock downloads.                
                Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Trace,
                    "Main Setup screen is not displayed during SOLBENO Login due to ongoing communication process",
                    Logger.LogFolder.Shipping);
            }
            else if (countInvalidComponents > 1 | upgrade)
            {
                // More then one component misses, check not needed anymore, GoTo MainSetup!
                result = ApplicationCommand.MainSetup;
            }
            else if (countInvalidComponents == 1)
            {
                // Here the count becomes the number of meters missing that component, so the
                // auto-download popup below is offered only when a single meter lacks it.
                if (downloadRequest == DownloadRequest.AwbRange)
                {
                    countInvalidComponents = countInvalidItems(awbRangeAvailability);
                }
                else if (downloadRequest == DownloadRequest.Rating)
                {
                    countInvalidComponents = countInvalidItems(ratesAvailability);
                }
                // Group levels above 3 are sent to main setup instead of the component-specific
                // screen.
                if (controller.User.GroupLevel > (int)SecurityGroup.SUPERUSER)// Not administrator user
                {
                    result = ApplicationCommand.MainSetup;
                }
                else
                {
                    switch (downloadRequest)
                    {
                        case DownloadRequest.Rating:
                            result = ApplicationCommand.RatingConfiguration;
                            break;
                        case DownloadRequest.AwbRange:
                            result = ApplicationCommand.AWBRange;
                            break;
                        case DownloadRequest.Ursa:
                            result = ApplicationCommand.URSASetup;
                            break;
                        case DownloadRequest.ReconcileBkGrnd:
                            result = ApplicationCommand.RECONCILEBKGRNDSetup;
                            break;
                        case DownloadRequest.EtdPolicyGrid:
                            result = ApplicationCommand.Policies;
                            break;
                    }
                }

                // One component missing, Check if one can download it
                // in some circumstances auto-download of missing part

                if ((countInvalidComponents == 1) && policyGridsAvailable)
                {
                    // Find last meter/ account data !!! (Scenario user locked out MeterAccount set -> download LastKnownRates)
                    using (Forms.DownloadConfirmationPopup downloadPopup = new Forms.DownloadConfirmationPopup(controller))
                    {
                        controller.ShellFormVisible = true;

                        DialogResult result1 = downloadPopup.ShowPopup(controller.ShellForm, downloadRequest, MeterAccountToDownload());
                        if (result1 == DialogResult.OK)
                        {
                            // A confirmed download clears the command so start-up continues
                            // normally.
                            result = ApplicationCommand.Empty;
                        }
                    }
                }
            }

            return result;
        }

        private static int countInvalidItems(Dictionary<string, bool> availability)
        {
            int countItems = 0;

            foreach (KeyValuePair<string, bool> entry in availability)
            {
                if (!entry.Value)
                {
                    countItems++;
                }
            }

            return countItems;
        }

        #endregion

        #region CMS/Account checking

        private void synchronizeAccountSenderInfo()
        {
            List<Account> accountListFromService = controller.ApplicationShipEngineAdapter.RetrieveAllAccountMeterSettings();
            List<Account> accountListToSync = new List<Account>(accountListFromService.Count);

            foreach (Account accountRow in accountListFromService)
            {
                try
                {
                    using (ShippingDataSet.SenderDataTable senderTable =
                        controller.SenderAdapter.SenderDetailByCompID(accountRow.DefaultSenderCode, true))
                    {
                        // A sender table with no rows throws here rather than being skipped; only
                        // the unknown-key exception is caught below.
                        ShippingDataSet.SenderRow senderRow = senderTable[0];

                        // Ordinal comparison of every address field plus location id against both
                        // the routing location id and the origin id; any difference copies the
                        // sender data onto the account and queues it for update.
                        if (string.Compare(senderRow.IsCITYNull() ? string.Empty : senderRow.CITY, accountRow.Address.City).Equals(0) &&
                            string.Compare(senderRow.IsPOST_CODENull() ? string.Empty : senderRow.POST_CODE, accountRow.Address.PostalCode).Equals(0) &&
                            string.Compare(senderRow.IsST_CODENull() ? string.Empty : senderRow.ST_CODE, accountRow.Address.StateProvince).Equals(0) &&
                            string.Compare(senderRow.IsCOMP_NAMENull() ? string.Empty : senderRow.COMP_NAME, accountRow.Address.Company).Equals(0) &&
                            string.Compare(senderRow.IsCONT_NAMENull() ? string.Empty : senderRow.CONT_NAME, accountRow.Address.Contact).Equals(0) &&
                            string.Compare(senderRow.IsADR1Null() ? string.Empty : senderRow.ADR1, accountRow.Address.Addr1).Equals(0) &&
                            string.Compare(senderRow.IsADR2Null() ? string.Empty : senderRow.ADR2, accountRow.Address.Addr2).Equals(0) &&
                            string.Compare(senderRow.IsF_PHONENull() ? string.Empty : senderRow.F_PHONE, accountRow.Address.Phone).Equals(0) &&
                            string.Compare(senderRow.IsLOC_IDNull() ? string.Empty : senderRow.LOC_ID, accountRow.Address.URSALocID).Equals(0) &&
                            string.Compare(senderRow.IsLOC_IDNull() ? string.Empty : senderRow.LOC_ID, accountRow.OriginId).Equals(0))
                        {
                            continue;
                        }

                        // Address and LocationId are different
                        accountRow.Address = ShipEngineEntityMapping.Address.FromDataRow(senderRow as IAddress);
                        accountRow.OriginId = senderRow.IsLOC_IDNull() ? string.Empty : senderRow.LOC_ID;
                        accountListToSync.Add(accountRow);
                    }
                }
                catch (PriraVikUnknownKeyException)
                {
                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Fatal,
                        string.Format("Sender : {0} - {1}", accountRow.DefaultSenderCode,
                        DataAccess.CommonLogic.Utils.KeyNotFoundMessage), Logger.LogFolder.Shipping);
                    continue;
                }
            }

            if (accountListToSync.Count > 0)
            {
                updateShipEngineAccounts(accountListToSync);
            }
        }

        private void updateShipEngineAccounts(List<Account> SE_accountListToSync)
        {
            ServiceResponse response;
            foreach (Account SE_account in SE_accountListToSync)
            {
                response = controller.ApplicationShipEngineAdapter.ModifyAccountMeter(SE_account);
                if (!response.IsOperationOk)
                {
                    DataAccess.CommonLogic.Utils.ProcessSEError(response.Error);
                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(),
                        Logger.LogLevel.Fatal,
                        string.Format("Account : {0} , Meter {1} - {2}", SE_account.AccountNumber, SE_account.MeterNumber, response.Error.Message),
                        Logger.LogFolder.Shipping);
                }
            }
        }

        private bool checkForDBSync()
        {
            bool retVal = false;
            List<Account> shipEngineAccounts = controller.ApplicationShipEngineAdapter.RetrieveAllAccountMeterSettings();

            using (UtilityDataSet.METERACCOUNTDataTable meterAccount = controller.UtilityAdapter.MeterAccountList())
            {
                // An empty engine account list with an empty meter table disables logon as an
                // invalid meter.
                if (shipEngineAccounts.Count.Equals(0))
                {
                    if (meterAccount.Count.Equals(0))
                    {
                        // check passed : SE is blank, WMS is blank ! ! !
                        controller.DisableLogon(LoginRejectReason.InvalidMeter);
                        retVal = true;
                    }
                }

                // More local meter accounts than engine accounts: each missing pair is created
                // from the first sender of its account; the loop stops at the first one that
                // cannot be created.
                if (meterAccount.Count > shipEngineAccounts.Count)
                {
                    // First step updates with migrated datasource
                    foreach (System.Data.DataRow row in meterAccount.Rows)
                    {
                        UtilityDataSet.METERACCOUNTRow AE_meterAccountRow = (UtilityDataSet.METERACCOUNTRow)row;

                        // search in ShipEngine for this account Meter
                        retVal = shipEngineAccounts.Exists(
                            delegate (Account account)
                            {
                                return account.AccountNumber.Equals(AE_meterAccountRow.ACCT) &&
                                account.MeterNumber.Equals(AE_meterAccountRow.METER);
                            }
                        );
                        if (!retVal)
                        {
                            // Here we just process first sender entry, we cannot identify default sender any way from LORBEVEL.
                            using (ShippingDataSet.SenderDataTable defaultSender =
                                controller.SenderAdapter.FirstSenderByAccount(AE_meterAccountRow.ACCT))
                            {
                                if (defaultSender != null && defaultSender.Rows.Count > 0)
                                {
                                    Account SE_newAccount = ShipEngineEntityMapping.Account.FromDataRow(
                                        controller.SystemParametersAdapter.GetAccountSystemParameters(),
                                        defaultSender[0]);
                                    if (controller.ApplicationShipEngineAdapter.SetupAccountMeter(SE_newAccount))
                                    {
                                        retVal = true;
                                        continue;
                                    }
                                }
                            }

                            break;
                        }
                    }
                }
                else
                {
                    // With more engine accounts than local ones, each engine account without
                    // exactly one matching local row is deleted; otherwise engine accounts lacking
                    // a default sender get one looked up.
                    bool clearAll = shipEngineAccounts.Count > meterAccount.Count;

                    // Second we check ShipEngine entries and check proper will be done by WMS_METERACCOUNT
                    Account AE_deleteAccount = new Account();
                    foreach (Account SE_account in shipEngineAccounts)
                    {
                        // search in WMS for this account Meter
                        if (clearAll)
                        {
                            int countActual = 0;
                            foreach (System.Data.DataRow row in meterAccount.Rows)
                            {
                                UtilityDataSet.METERACCOUNTRow AE_meterAccountRow = (UtilityDataSet.METERACCOUNTRow)row;
                                if (!string.IsNullOrEmpty(SE_account.AccountNumber) &&
                                    AE_meterAccountRow.ACCT.Equals(SE_account.AccountNumber) &&
                                    !string.IsNullOrEmpty(SE_account.MeterNumber) &&
                                    AE_meterAccountRow.METER.Equals(SE_account.MeterNumber))
                                {
                                    countActual++;
                                }
                            }

                            retVal = (countActual == 1);
                        }
                        else
                        {
                            retVal = true;
                        }

                        if (!retVal)
                        {
                            AE_deleteAccount.AccountNumber = SE_account.AccountNumber;
                            AE_deleteAccount.MeterNumber = SE_account.MeterNumber;
                            if (controller.ApplicationShipEngineAdapter.DeleteAccountMeter(AE_deleteAccount).HasError)
                            {
                                break;
                            }

                            retVal = true;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(SE_account.DefaultSenderCode))
                            {
                                // Account is in the DB but without default sender code, search the account with default sender code
                                lookupDefaultSenderCode(SE_account);
                            }
                        }
                    }
                }
            }

            // The result is always true whatever the checks above found, so start-up never stops
            // here on a sync mismatch.
            retVal = true;//As we are no longer using LORBEVEL web services but ShipEngine DB created before, 
                                    //the DB Sync is no longer mandatory, as DB may not be in sync as WPROWS was never performing DB Sync
                                    //hence return true only.

            return retVal;
        }

        private void lookupDefaultSenderCode(Account SE_account)
        {
            bool matching = false;

            using (ShippingDataSet.SenderDataTable senderTable =
                controller.SenderAdapter.NonTempSenderByAccountAndCountry(SE_account.AccountNumber, SE_account.Address.CountryCode))
            {
                ShippingDataSet.SenderRow senderRow = null;
                if (senderTable != null)
                {
                    foreach (DataRow row in senderTable.Rows)
                    {
                        senderRow = (ShippingDataSet.SenderRow)row;
                        string senderAccountPostalCode = senderRow.IsPOST_CODENull() ? string.Empty : senderRow.POST_CODE,
                              senderAccountCity = senderRow.IsCITYNull() ? string.Empty : senderRow.CITY;
                        // A sender with the same postal code and city (case-insensitive) is
                        // preferred; failing that the first row is taken.
                        if (string.Compare(SE_account.Address.PostalCode, senderAccountPostalCode, true).Equals(0))
                        {
                            if (string.Compare(SE_account.Address.City, senderAccountCity, true).Equals(0))
                            {
                                // Matching earlier possible
                                matching = true;
                                break;
                            }
                        }
                    }

                    if (!matching)
                    {
                        if (senderTable.Rows.Count > 0)
                        {
                            senderRow = senderTable[0];
                            matching = true;
                        }
                        else if (senderTable.Count > 0)
                        {
                            // Direct Extraction of table did not work out
                            foreach (ShippingDataSet.SenderRow row in senderTable)
                            {
                                if (!senderRow.TEMP_FLAG)
                                {
                                    senderRow = row;
                                    matching = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (matching)
                {
                    // Found possible candidate, double check the account
                    SE_account.Address = ShipEngineEntityMapping.Address.FromDataRow(senderRow as IAddress);
                    SE_account.DefaultSenderCode = senderRow.COMP_ID;
                    SE_account.OriginId = senderRow.LOC_ID;
                    ServiceResponse response = controller.ApplicationShipEngineAdapter.ModifyAccountMeter(SE_account);
                    if (response.IsOperationOk)
                    {
                        // When the default account's origin changes, the station location id is
                        // updated to match.
                        if (SE_account.AccountNumber.Equals(controller.User.DefaultAccountNumber) &&
                            !SE_account.OriginId.Equals(controller.SystemParametersAdapter.SetupParams_GetAll().LocationId))
                        {
                            controller.SystemParametersAdapter.SetupParams_SetLocationId(SE_account.OriginId);
                        }
                    }
                    else
                    {
                        Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error,
                                                DataAccess.CommonLogic.Utils.ProcessSEError(response.Error), Logger.LogFolder.Shipping);
                    }
                }
                else
                {
                    // Nothing to do, could not find possible matches
                    Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, "No default sender found for account " + SE_account.AccountNumber, Logger.LogFolder.Shipping);
                }
            }
        }
        #endregion

        #region DB Housekeeping methods

        private void checkCityValidity()
        {
            controller.SetupPackage.CheckCities();
        }

        private void updateANCountryBasedOnCity()
        {
            controller.SetupPackage.UpdateANCountryBasedOnCity();
        }

        private void updateEmirateBasedOnCity()
        {
            controller.SetupPackage.CorrectEmiratesBasedOnCity();
        }

        /// <summary>
        /// Available only in 3.4.2 to update with US states and Brazil cities
        /// Scenario : If customers move from 3.4.2 to higher version and install anything other (US) country except 'BRAZIL' then state will get appended to the city
        /// Example : Lets say if a customer has an address as New york, Ca, US , 10082 and customer move from 3.4.2 to higher version and install Pakistan country then
        /// city address will look like New Y0R, CA P000S I5 TN (meaning its appending state on city). 
        /// To resolve this we are handling it at the time of upgradation in 3.5.2.1. 
        /// Impact :  No impact on transactions. This is a one time thing.
        /// After this there will be no chance of this opening unless a customer performs freh install and create the this CA (invalid state) again (while doing services setup).
        /// </summary>
        /// <returns></returns>
        private void removeInvalidBrazilStates()
        {
            controller.SetupPackage.RemoveInvalidBrazilStates();
        }

        /// <summary>
        /// in case of existing customers0which needs to migrate from other express products, 
        /// multiple cconditions possible on currency for installed country and country in Sender Table.
        /// Just take Country Of installation and all other countries on Sender tablle in that base table
        /// all records are having one currecy, so there wont be any inconsistency of currency in database. 
        /// </summary>
        private void verifyAndUpdateCurrency()
        {
            controller.SetupPackage.UpdateCurrency();
        }

        private bool checkForInitializationStatus()
        {
            bool checkResult;
            // check against active server status
            if (controller.ApplicationShipEngineAdapter.CheckInitializationStatus() == Constants.InitializationStatus.Completed)
            {
                checkResult = true;
            }
            else
            {
                // wait until initialization otherwise notoify window
                checkResult = false;
                // Polls up to 100 times at 100 ms, so start-up waits at most about 10 seconds for
                // the engine to finish initialising.
                for (int i = 0; !checkResult && i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    if (controller.ApplicationShipEngineAdapter.CheckInitializationStatus() == Constants.InitializationStatus.Completed)
                    {
                        checkResult = true;
                    }
                }

                if (!checkResult)
                {
                    Utils.ShowMessage(controller.ShellForm,
                        Properties.Resources.ERR_SERVER_BUSY_WITH_INIT, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    controller.RefreshSplashScreen();
                }
            }
            return checkResult;
        }

        private void createPredefinedTemplate()
        {
            controller.SetupPackage.CreatePredefinedTemplate();
        }

        private void VerifyLastReconcileDate()
        {
            if (!Utils.IsReconcilePerformed(controller.SystemParametersAdapter.SetupParams_GetAll().LastReconcileDate))
            {
                Utils.ShowMessage(controller.ShellForm, Properties.Resources.ERR_NO_RECONCILE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
