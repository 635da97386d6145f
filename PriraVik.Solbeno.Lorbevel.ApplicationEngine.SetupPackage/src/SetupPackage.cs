/*
 * Drives the application's setup screens through one shared IController: upgrade and install
 * pop-ups, meter registration, per-meter download pages, parameter and workstation settings,
 * detection of older shipping tools, and one-off repairs of stored sender data. Each page is a
 * SetupFormPage or SetupGridPage whose buttons run closures over the controller's adapters, and it
 * is shown through PushPage with the calling command. Registration looks up the location before it
 * registers the meter, then stores the meter, installation country, location and sender in that
 * order. The repairs load rows, change them in memory and write back only changed rows through
 * updateSenders.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using CoreUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;
    using MessageBoxResult = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.MessageBoxResult;

    public class SetupPackage : ISetupPackage
    {
        /// <summary>
        /// Registry path under the local machine hive, below which each older product has its own
        /// subkey; detect appends the product name to it.
        /// </summary>
        private const string OldProductsKey = @"SOFTWARE\TNT";
        /// <summary>
        /// Maps city names to the country codes that replace AN, ignoring case. The caller trims
        /// the city first, so 'kralendijk ' still finds BQ.
        /// </summary>
        private static readonly Dictionary<string, string> antillesCities = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "WILLEMSTAD", "CW" }, { "CURACAO", "CW" }, { "PHILIPSBURG", "SX" }, { "SINT MAARTEN", "SX" },
            { "KRALENDIJK", "BQ" }, { "BONAIRE", "BQ" }, { "SABA", "BQ" }, { "ORANJESTAD", "BQ" }, { "SINT EUSTATIUS", "BQ" }
        };

        /// <summary>
        /// Set once by the constructor; every page, adapter and user setting below is reached
        /// through it.
        /// </summary>
        IController controller;

        public SetupPackage(IController contr)
        {
            controller = contr;
        }

        #region Upgrades

        public MessageBoxResult ShowUpgradeNotification(string installUpgradeId, EulaInformation eulaInfo, out TimeSpan delay, out UpgradeRebootOption chosenRestartOption)
        {
            using (UpgradeNotificationPopUp popup = new UpgradeNotificationPopUp(controller, eulaInfo))
            {
                // installRow runs before the pop-up is shown, so an unknown id throws inside the
                // using block and the pop-up is still disposed.
                DialogResult result = popup.ShowPopUp(controller.ShellForm, installRow(installUpgradeId));
                return notificationResult(result, popup.ReturnData, popup.ChosenRestartOption, out delay, out chosenRestartOption);
            }
        }

        /// <summary>
        /// Same flow as ShowUpgradeNotification for a first install, except that this pop-up also
        /// gets the EULA data in ShowPopUp itself.
        /// </summary>
        public MessageBoxResult ShowInstallNotification(string installId, EulaInformation eulaInfo, out TimeSpan delay, out UpgradeRebootOption chosenRestartOption)
        {
            using (InstallNotificationPopUp popup = new InstallNotificationPopUp(controller, eulaInfo))
            {
                DialogResult result = popup.ShowPopUp(controller.ShellForm, eulaInfo, installRow(installId));
                return notificationResult(result, popup.ReturnData, popup.ChosenRestartOption, out delay, out chosenRestartOption);
            }
        }

        private SetupDataSet.InstallUpgradeRow installRow(string installId)
        {
            SetupDataSet.InstallUpgradeDataTable table = controller.SetupAdapter.InstallInfoDetail(installId);
            // Only the first row of the detail table is used; an empty table raises
            // PriraVikException before any dialog opens.
            if (table.Count == 0)
            {
                throw new PriraVikException("Install " + installId + " not found");
            }
            return table[0];
        }

        /// <summary>
        /// Now gives Action1, while away Action2 with its delay, postpone Action3 and a required
        /// install cancelled Action4.
        /// </summary>
        private static MessageBoxResult notificationResult(DialogResult result, object returnData, UpgradeRebootOption option, out TimeSpan delay, out UpgradeRebootOption chosenRestartOption)
        {
            // Return data that is not a TimeSpan, null included, gives a zero delay.
            delay = returnData is TimeSpan ? (TimeSpan)returnData : TimeSpan.Zero;
            chosenRestartOption = option;
            switch (result)
            {
                case DialogResult.OK:
                    return MessageBoxResult.Action1;
                case DialogResult.Yes:
                    return MessageBoxResult.Action2;
                case DialogResult.Ignore:
                    return MessageBoxResult.Action3;
                case DialogResult.Cancel:
                    return MessageBoxResult.Action4;
                // Any other dialog result, such as Abort or No, maps to None.
                default:
                    return MessageBoxResult.None;
            }
        }

        /// <summary>
        /// Only tells the user that the versions differ: it reads the local file version from the
        /// settings adapter and shows a warning with an OK button, with no install or restart.
        /// </summary>
        public void ShowClientUpgradeDialog(string serverVersion, IClientStartUp clientStartUp)
        {
            string clientVersion = controller.SettingsAdapter.AssemblyInfo.FileVersion;
            string message = string.Format("The server runs version {0}, this workstation version {1}. Install the server's version on this workstation, then start it again.", serverVersion, clientVersion);
            CoreUtils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region Main setup and meter registration

        /// <summary>
        /// Builds the registration form with the user's default account and the installation
        /// country filled in. Register calls registerMeter with the same command, so a successful
        /// registration returns control to it.
        /// </summary>
        public void ShowMainSetup(ApplicationCommand command, bool needRestartForUpgrade)
        {
            SetupFormPage page = new SetupFormPage(controller, "Setup: register a meter for your account");
            ServiceInterfaces.WcfDataContract.SetupParametersResponse setupParams = controller.SystemParametersAdapter.SetupParams_GetAll();
            page.AddText("ACCT", "Account number", controller.User.DefaultAccountNumber);
            page.AddText("COMPANY", "Company", null);
            page.AddText("CONTACT", "Contact name", null);
            page.AddText("ADDR1", "Address", null);
            page.AddText("CITY", "City", null);
            page.AddText("STATE", "State / province", null);
            page.AddText("POSTAL", "Postal code", null);
            page.AddText("COUNTRY", "Country code", setupParams.CountryOfInstallation);
            page.AddText("PHONE", "Phone", null);
            page.AddButton("Register", delegate { registerMeter(page, command); });
            page.AddCloseButton();
            // The restart note goes only to the status bar; the page is shown either way.
            if (needRestartForUpgrade)
            {
                controller.SetStatusMessage("The upgrade completes when the application is started again.");
            }
            controller.PushPage(page, true, command);
        }

        /// <summary>
        /// Registers the account's meter with the carrier for an address the engine places; only an
        /// accepted registration is kept (meter, default sender, country and location of the installation).
        /// </summary>
        private void registerMeter(SetupFormPage page, ApplicationCommand command)
        {
            // The country is upper-cased once here, and that value goes to the address, meter and
            // sender rows, so 'nl' is stored as 'NL'.
            string country = page.Value("COUNTRY").ToUpperInvariant();
            // Checks lengths only: any non-empty account and company pass, and the country must be
            // exactly two characters, so 'NLD' is refused.
            if (page.Value("ACCT").Length == 0 || page.Value("COMPANY").Length == 0 || country.Length != 2)
            {
                CoreUtils.ShowMessage(page, "Enter the account number, the company and a two-letter country code.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Address address = new Address
            {
                Company = page.Value("COMPANY"), Contact = page.Value("CONTACT"), Addr1 = page.Value("ADDR1"), City = page.Value("CITY"),
                StateProvince = page.Value("STATE"), PostalCode = page.Value("POSTAL"), CountryCode = country, Phone = page.Value("PHONE")
            };
            // The start-up reads the default sender's location id, so an address the engine
            // cannot place is refused before anything is registered or stored.
            string locationId = controller.ApplicationShipEngineAdapter.LookUpLocationId(address);
            if (string.IsNullOrEmpty(locationId))
            {
                CoreUtils.ShowMessage(page, "The engine cannot place this address: check the country code, the postal code and the city. No meter was registered.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The request is passed by ref, and the registered account with its meter number is
            // read back from it afterwards.
            AutoConfigRequest request = new AutoConfigRequest { Account = new Account { AccountNumber = page.Value("ACCT"), Address = address } };
            int revenueError = 0;
            ServiceResponse response = controller.ApplicationShipEngineAdapter.RegisterNewMeter(ref request, controller.ClientInstance, ref revenueError);
            // A null response gets a fixed message, and a failed one shows the engine error as
            // ProcessSEError renders it. In both cases the method returns before any local row is
            // touched.
            if (response == null || !response.IsOperationOk)
            {
                string message = response == null ? "The meter was not registered." : DataAccess.CommonLogic.Utils.ProcessSEError(response.Error);
                CoreUtils.ShowMessage(page, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Account account = request.Account;

            // The sender queries join SENDER to METER by the account, so an account keeps one
            // meter row: a meter registered for an account the station has takes its meter's place.
            UtilityDataSet.MeterDataTable meters = controller.UtilityAdapter.MeterDetailByAccount(account.AccountNumber);
            // Reuses the account's existing meter row if there is one; otherwise it starts a new
            // row, which is added to the table only below.
            UtilityDataSet.MeterRow meter = meters.Count > 0 ? meters[0] : meters.NewMeterRow();
            // True when the user has no default meter yet, or when the row being replaced held the
            // default meter. Example: default meter M1, the account's row holds M1, and the new
            // meter is M2; this gives true, so the user's defaults move to M2 at the end.
            bool firstMeter = string.IsNullOrEmpty(controller.User.DefaultMeterNumber) || (meters.Count > 0 && meter.METER == controller.User.DefaultMeterNumber);
            // On an existing row only METER changes; its flags and country stay as they were.
            meter.METER = account.MeterNumber;
            if (meters.Count == 0)
            {
                meter.ACCT = account.AccountNumber;
                meter.DEF_FLAG = firstMeter;
                meter.HIDDEN_FLAG = false;
                meter.CNTY_CODE = country;
                meters.AddMeterRow(meter);
            }
            // The table holds either the one modified row or the one new row, and it is written
            // whole.
            controller.UtilityAdapter.MeterUpdate(meters);

            // The installation country is set only when none is stored, so a later registration in
            // another country keeps the first one. The location id, by contrast, is overwritten
            // every time.
            if (string.IsNullOrEmpty(controller.SystemParametersAdapter.GetCountryOfInstallation()))
            {
                controller.SystemParametersAdapter.SystemParams_ChangeCountry(country, false);
            }
            controller.SystemParametersAdapter.SetupParams_SetLocationId(locationId);

            // A sender's meter is its account's meter row, so the senders an account has take
            // the new meter with it; a sender is added only for an account that has none.
            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderByAccountAndNonTemp(account.AccountNumber);
            // A new sender is the account's default, carries the location id found above and uses
            // the date part of DateTime.MaxValue as its validity end.
            if (senders.Count == 0)
            {
                ShippingDataSet.SenderRow sender = senders.NewSenderRow();
                // The sender gets a fresh GUID, and its company id is the account number.
                sender.SENDER_ID = Guid.NewGuid();
                sender.COMP_ID = account.AccountNumber;
                sender.COMP_NAME = address.Company;
                sender.CONT_NAME = address.Contact;
                sender.ACCT = account.AccountNumber;
                sender.METER = account.MeterNumber;
                sender.ADR1 = address.Addr1;
                sender.CITY = address.City;
                sender.ST_CODE = address.StateProvince;
                sender.POST_CODE = address.PostalCode;
                sender.CNTY_CODE = country;
                sender.F_PHONE = address.Phone;
                sender.TEMP_FLAG = false;
                sender.VALID_UNTIL = DateTime.MaxValue.Date;
                sender.DEF_FLAG = true;
                sender.LOC_ID = locationId;
                senders.AddSenderRow(sender);
                controller.SenderAdapter.SenderInsert(senders);
            }

            // Defaults change only for a first meter or a replaced default meter, so registering
            // an extra account keeps the current default account and meter.
            if (firstMeter)
            {
                controller.User.DefaultAccountNumber = account.AccountNumber;
                controller.User.DefaultMeterNumber = account.MeterNumber;
            }
            CoreUtils.ShowMessage(page, string.Format("Meter {0} is registered for account {1}.", account.MeterNumber, account.AccountNumber), MessageBoxButtons.OK, MessageBoxIcon.Information);
            // When started from MainSetup itself, the flow moves on to the empty command instead
            // of reopening setup; any other calling command is run again.
            controller.HandleCommand(command == ApplicationCommand.MainSetup ? ApplicationCommand.Empty : command, CommandSource.NotSet);
        }

        /// <summary>
        /// pageData serves as the preselection only when it is a List of MeterRow; anything else,
        /// null included, starts with nothing checked.
        /// </summary>
        public List<UtilityDataSet.MeterRow> ShowMeterSelection(object pageData, string parentDescription)
        {
            List<UtilityDataSet.MeterRow> preselected = pageData as List<UtilityDataSet.MeterRow> ?? new List<UtilityDataSet.MeterRow>();
            using (RowSelectionPopup popup = new RowSelectionPopup(controller, "Meters", parentDescription))
            {
                // Only meters not flagged hidden are offered.
                UtilityDataSet.MeterDataTable meters = controller.UtilityAdapter.MeterListByHiddenFlag(false);
                foreach (UtilityDataSet.MeterRow row in meters)
                {
                    // A meter is checked when a preselected row has the same account and meter
                    // number, so rows from another table instance still match.
                    bool isChecked = preselected.Exists(m => m.ACCT == row.ACCT && m.METER == row.METER);
                    popup.AddItem(row, row.ACCT + " / " + row.METER, isChecked);
                }
                List<UtilityDataSet.MeterRow> selected = new List<UtilityDataSet.MeterRow>();
                // Any dialog result other than OK returns an empty list, not null.
                if (popup.ShowDialog(controller.ShellForm) == DialogResult.OK)
                {
                    selected.AddRange(popup.CheckedItems.Cast<UtilityDataSet.MeterRow>());
                }
                return selected;
            }
        }

        /// <summary>
        /// Downloads rating data at the All level for the sender's meter and account. On failure
        /// the error goes to viewInterface, prefixed with externalFormName, and no default or
        /// command changes.
        /// </summary>
        public void DownloadForNewSender(ApplicationCommand command, string externalFormName, IPageBase viewInterface, string senderAccount, string senderMeter, bool reactivateDefaultAccount, bool tntDefaultSender, bool tntExtraSender)
        {
            ServiceResponse response = controller.CommunicationAdapter.DownloadAndInitializeRating(senderMeter, senderAccount, controller.User, RateDownloadLevel.All);
            if (!response.IsOperationOk)
            {
                viewInterface.ShowMessage(externalFormName + ": " + DataAccess.CommonLogic.Utils.ProcessSEError(response.Error), MessageIcon.Error);
                return;
            }
            // With the default-sender flag set, the sender's account and meter become the user's
            // defaults before the settings retrieval below, so that retrieval uses the new
            // defaults.
            if (tntDefaultSender)
            {
                controller.User.DefaultAccountNumber = senderAccount;
                controller.User.DefaultMeterNumber = senderMeter;
            }
            if (reactivateDefaultAccount || tntExtraSender)
            {
                controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(controller.User.DefaultMeterNumber, controller.User.DefaultAccountNumber);
            }
            // An empty command leaves the caller where it is.
            if (command != ApplicationCommand.Empty)
            {
                controller.HandleCommand(command, CommandSource.NotSet);
            }
        }

        #endregion

        #region Components

        /// <summary>
        /// These five pages differ only in title and download kind; the work is done in
        /// showDownloads.
        /// </summary>
        public void ShowAwbRange(ApplicationCommand command)
        {
            showDownloads("Air waybill ranges", AdminDownloadRequest.RequestType.Meter, command);
        }

        public void ShowRatingConfiguration(ApplicationCommand command)
        {
            showDownloads("Rates", AdminDownloadRequest.RequestType.Rates, command);
        }

        public void ShowURSASetup(ApplicationCommand command)
        {
            showDownloads("Routing (URSA)", AdminDownloadRequest.RequestType.Ursa, command);
        }

        public void ShowClearanceInformation(ApplicationCommand command)
        {
            showDownloads("Clearance locations", AdminDownloadRequest.RequestType.ClearanceLocations, command);
        }

        public void ShowHalInformation(ApplicationCommand command)
        {
            showDownloads("Hold at location: service centers", AdminDownloadRequest.RequestType.ServiceCenter, command);
        }

        /// <summary>
        /// The meters, with a download of the given kind for the one selected.
        /// </summary>
        private void showDownloads(string title, AdminDownloadRequest.RequestType type, ApplicationCommand command)
        {
            // The grid lists the visible meters and reloads them through the lambda. It passes
            // null where the editable pages give a save function.
            SetupGridPage page = new SetupGridPage(controller, title + ": download for a meter", () => controller.UtilityAdapter.MeterListByHiddenFlag(false), null, true);
            page.AddButton("Download", delegate
            {
                DataRow row = page.CurrentRow;
                // With no row selected, the button does nothing.
                if (row == null)
                {
                    return;
                }
                UtilityDataSet.MeterRow meter = (UtilityDataSet.MeterRow)row;
                ServiceResponse response;
                // Rates go through the rating download at the rates-and-tariffs level; every other
                // kind is sent as a single AdminDownloadRequest for the selected meter and
                // account.
                if (type == AdminDownloadRequest.RequestType.Rates)
                {
                    response = controller.CommunicationAdapter.DownloadAndInitializeRating(meter.METER, meter.ACCT, controller.User, RateDownloadLevel.RatesAndTariffsDownload);
                }
                else
                {
                    List<AdminDownloadRequest> requests = new List<AdminDownloadRequest> { new AdminDownloadRequest(meter.METER, meter.ACCT, type) };
                    response = controller.ApplicationShipEngineAdapter.ProcessDownloadRequests(requests, 1, false).ServiceResponse;
                }
                if (response.IsOperationOk)
                {
                    CoreUtils.ShowMessage(page, title + " downloaded for meter " + meter.METER + ".", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    CoreUtils.ShowMessage(page, DataAccess.CommonLogic.Utils.ProcessSEError(response.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
            controller.PushPage(page, true, command);
        }

        public void ShowReconcileBkGrndSetup(ApplicationCommand command)
        {
            SetupFormPage page = new SetupFormPage(controller, "Background reconcile");
            PriraVikCheckBox enabled = page.AddField("ENABLED", "Reconcile in the background", new PriraVikCheckBox { Checked = controller.SetupAdapter.IsBkGrndReconcileTaskEnabled() });
            DateTimePicker time = page.AddField("TIME", "Daily at", new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true });
            DateTime scheduled;
            // If the stored time does not parse, the picker keeps its default value, and that
            // value is what Save would schedule.
            if (DateTime.TryParse(controller.SetupAdapter.GetTaskScheduledTime(), out scheduled))
            {
                time.Value = scheduled;
            }
            page.AddButton("Save", delegate
            {
                // Checked creates or updates the daily task at the chosen time, and unchecked
                // deletes it. Either way, one message reports whether the adapter call returned
                // true.
                bool done = enabled.Checked
                    ? controller.SetupAdapter.CreateOrUpdateTask(true, false, time.Value)
                    : controller.SetupAdapter.DeleteTask();
                CoreUtils.ShowMessage(page, done ? "The background reconcile is saved." : "The background reconcile could not be saved.", MessageBoxButtons.OK, done ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            });
            page.AddCloseButton();
            controller.PushPage(page, true, command);
        }

        #endregion

        #region Parameters and workstation

        public void ShowSystemParameters(ApplicationCommand command)
        {
            controller.PushPage(new SetupGridPage(controller, "System parameters", () => controller.SetupAdapter.ParameterList(),
                t =>
                {
                    // After the edited parameters are written, the cached system parameters are
                    // refreshed so the running application sees the new values; the written row
                    // count goes back to the page.
                    int count = controller.SetupAdapter.ParameterUpdateMany((SetupDataSet.ParameterDataTable)t);
                    controller.SystemParametersAdapter.SystemParams_Refresh();
                    return count;
                }, controller.User.GroupLevel > (int)SecurityGroup.SUPERVISOR), true, command);
        }

        public void ShowUserControlledMessages(ApplicationCommand command)
        {
            // Same grid as the system parameters page, but limited to the MESSAGE_PARAMS entry and
            // with no cache refresh after saving.
            controller.PushPage(new SetupGridPage(controller, "User prompts", () => controller.SetupAdapter.ParameterDetail("MESSAGE_PARAMS"),
                t => controller.SetupAdapter.ParameterUpdateMany((SetupDataSet.ParameterDataTable)t), false), true, command);
        }

        public void ShowChangePassword(ApplicationCommand command)
        {
            SetupFormPage page = new SetupFormPage(controller, "Change password");
            page.AddField("OLD", "Current password", new PriraVikTextBox { UseSystemPasswordChar = true });
            page.AddField("NEW", "New password", new PriraVikTextBox { UseSystemPasswordChar = true });
            page.AddField("CONFIRM", "Confirm new password", new PriraVikTextBox { UseSystemPasswordChar = true });
            page.AddButton("Save", delegate
            {
                UserDataSet.PriraVikUserDataTable users = controller.SetupAdapter.PriraVikUserDetail(controller.User.UserId);
                // A missing user or a null stored password is treated as an empty string; a
                // missing user is refused just below in any case.
                string stored = users.Count == 0 || users[0].IsPASSWORDNull() ? string.Empty : users[0].PASSWORD;
                // The current password is checked first and the two new entries second; nothing is
                // written unless both checks pass. An empty new password that matches an empty
                // confirmation is accepted.
                if (users.Count == 0 || stored != page.Input("OLD").Text)
                {
                    CoreUtils.ShowMessage(page, "The current password is not correct.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (page.Input("NEW").Text != page.Input("CONFIRM").Text)
                {
                    CoreUtils.ShowMessage(page, "The new passwords differ.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    users[0].PASSWORD = page.Input("NEW").Text;
                    controller.SetupAdapter.PriraVikUserUpdate(users);
                    CoreUtils.ShowMessage(page, "The password is changed.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // After a successful change, the application moves to the empty command.
                    controller.HandleCommand(ApplicationCommand.Empty, CommandSource.NotSet);
                }
            });
            page.AddCloseButton();
            controller.PushPage(page, true, command);
        }

        public void ShowScaleSetup(ApplicationCommand command)
        {
            // Edits the user defaults of the SCALE preference group in a grid.
            controller.PushPage(new SetupGridPage(controller, "Scale", () => controller.PreferencesAdapter.ListUserDefaultsByPrefGroup("SCALE"),
                t => controller.PreferencesAdapter.UserDefaultsUpdate((PreferencesDataSet.UserDefaultsDataTable)t), false), true, command);
        }

        public void ShowCommunicationSetup(ApplicationCommand command)
        {
            SetupFormPage page = new SetupFormPage(controller, "Communication");
            PriraVikComboBox type = page.AddField("TYPE", "Connection", new PriraVikComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // Connection types are offered by enum name and parsed back by name on save.
            type.Items.AddRange(Enum.GetNames(typeof(ConnectionType)));
            type.SelectedItem = controller.ComSettingsAdapter.GetCommunicationType().ToString();
            ServiceInterfaces.WcfDataContract.ProxyModeResponse proxy = controller.ComSettingsAdapter.GetProxyInfo();
            PriraVikComboBox mode = page.AddField("MODE", "Proxy", new PriraVikComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            // Proxy modes are offered as enum values; Distinct drops a value that appears twice
            // because two names share one number.
            mode.Items.AddRange(Enum.GetValues(typeof(ProxyMode)).Cast<object>().Distinct().ToArray());
            mode.SelectedItem = proxy.proxyMode;
            // The proxy comes as "host:port".
            string proxyName = proxy.proxyName ?? string.Empty;
            // The split is at the last colon: 'proxy.local:8080' gives host 'proxy.local' and port
            // '8080'. Without a colon, the whole string is the host and the port field stays
            // empty.
            int portAt = proxyName.LastIndexOf(':');
            page.AddText("NAME", "Proxy server", portAt < 0 ? proxyName : proxyName.Substring(0, portAt));
            page.AddText("PORT", "Proxy port", portAt < 0 ? null : proxyName.Substring(portAt + 1));
            page.AddText("USER", "Proxy user", controller.ComSettingsAdapter.GetProxyUser());
            page.AddButton("Save", delegate
            {
                int port = 0;
                // An empty port is saved as 0; text that is not an integer stops the save before
                // any setting is written.
                if (page.Value("PORT").Length > 0 && !int.TryParse(page.Value("PORT"), out port))
                {
                    CoreUtils.ShowMessage(page, "The proxy port must be a number.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                controller.ComSettingsAdapter.SetCommunicationType((ConnectionType)Enum.Parse(typeof(ConnectionType), (string)type.SelectedItem));
                // Host and port are passed separately here, not as the 'host:port' string read
                // above.
                controller.ComSettingsAdapter.SetProxyInfo((ProxyMode)mode.SelectedItem, page.Value("NAME"), port, false);
                controller.ComSettingsAdapter.SetProxyUser(page.Value("USER"));
                CoreUtils.ShowMessage(page, "The communication settings are saved.", MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            page.AddCloseButton();
            controller.PushPage(page, true, command);
        }

        public void ShowLabelPrinterSelection(ApplicationCommand command)
        {
            controller.PushPage(new SetupGridPage(controller, "Label printers", () => controller.SettingsAdapter.GetPrintLabelList(1),
                t =>
                {
                    // The page hands over its changed rows; the list is stored whole.
                    DataAccess.DataSets.PrintLocation.PrintLabelsDataTable labels = controller.SettingsAdapter.GetPrintLabelList(1);
                    // The page's changed rows are merged into a freshly read printer list so that
                    // SetPrintLabelList stores the complete list. The count returned is the number
                    // of changed rows, not the size of the stored list.
                    labels.Merge(t);
                    controller.SettingsAdapter.SetPrintLabelList(labels, true, 1);
                    return t.Rows.Count;
                }, false), true, command);
        }

        #endregion

        #region Older products

        public void ShowTntInstalledApps(bool TNTFlag)
        {
            string dataDir, installDir, appServer;
            List<string> found = new List<string>();
            // Each product is checked on its own, so any mix of the three can be reported. The
            // data folder and application server are read but not shown; only the install folder
            // appears.
            if (DetectTNTExpShipper(out dataDir, out installDir))
            {
                found.Add("Express Shipper in " + installDir);
            }
            if (DetectTNTExpManager(out dataDir, out installDir, out appServer))
            {
                found.Add("Express Manager in " + installDir);
            }
            if (DetectTNTExpedio(out installDir))
            {
                found.Add("Expedio in " + installDir);
            }
            string message = found.Count == 0 ? "No older shipping tools are installed." : "Older shipping tools are installed:" + Environment.NewLine + string.Join(Environment.NewLine, found);
            CoreUtils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // With the flag argument set and at least one tool found, the user is asked whether to
            // take over the data, and the answer becomes the controller's migration flag. A No
            // records the migration as finished.
            if (found.Count > 0 && TNTFlag)
            {
                controller.TNTMigrationFlag = CoreUtils.ShowMessage(controller.ShellForm, "Take over their data?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                if (!controller.TNTMigrationFlag)
                {
                    controller.SystemParametersAdapter.MigrationParams_Update(true, null);
                }
            }
        }

        public bool DetectTNTExpShipper(out string dataDir, out string installDir)
        {
            string appServer;
            return detect("ExpressShipper", out dataDir, out installDir, out appServer);
        }

        public bool DetectTNTExpManager(out string dataDir, out string installDir, out string appServer)
        {
            return detect("ExpressManager", out dataDir, out installDir, out appServer);
        }

        public bool DetectTNTExpedio(out string installDir)
        {
            string dataDir, appServer;
            return detect("Expedio", out dataDir, out installDir, out appServer);
        }

        /// <summary>
        /// A product counts as installed when its registry key names an install folder that exists.
        /// </summary>
        private static bool detect(string product, out string dataDir, out string installDir, out string appServer)
        {
            // All three outputs start empty, so every return path leaves them set.
            dataDir = installDir = appServer = string.Empty;
            // The subkey is opened from the local machine hive and closed when the block ends; a
            // missing subkey means not installed.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(OldProductsKey + @"\" + product))
            {
                if (key == null)
                {
                    return false;
                }
                // Values that are missing or are not strings become empty strings.
                installDir = key.GetValue("InstallDir") as string ?? string.Empty;
                dataDir = key.GetValue("DataDir") as string ?? string.Empty;
                appServer = key.GetValue("AppServer") as string ?? string.Empty;
            }
            // A key without InstallDir, or whose folder no longer exists, counts as not installed,
            // although dataDir and appServer still keep what the key held.
            return installDir.Length > 0 && System.IO.Directory.Exists(installDir);
        }

        /// <summary>
        /// Asks for confirmation; only a Yes clears the controller's migration flag, and the answer
        /// is returned.
        /// </summary>
        public bool CancelTNTMigration(object MigrationController)
        {
            bool cancel = CoreUtils.ShowMessage(controller.ShellForm, "Stop taking over the data of the older shipping tools?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            if (cancel)
            {
                controller.TNTMigrationFlag = false;
            }
            return cancel;
        }

        public void TNTMigrationSelection(object MigrationController)
        {
            // Always asks about taking over the data, unlike a direct call with false.
            ShowTntInstalledApps(true);
        }

        public void TNTShowMigrationSummary(object MigrationController)
        {
            // Counts all senders and all meters, then records the migration as finished.
            string message = string.Format("{0} senders and {1} meters are set up.", controller.SenderAdapter.CountSenders(), controller.UtilityAdapter.MeterList().Count);
            CoreUtils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
            controller.SystemParametersAdapter.MigrationParams_Update(true, null);
        }

        #endregion

        #region Data housekeeping

        public void TrimSpacesForCities()
        {
            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderList();
            foreach (ShippingDataSet.SenderRow row in senders)
            {
                // Null cities are skipped, and only cities with leading or trailing spaces change,
                // so untouched rows stay unmodified and are not written.
                if (!row.IsCITYNull() && row.CITY != row.CITY.Trim())
                {
                    row.CITY = row.CITY.Trim();
                }
            }
            updateSenders(senders);
        }

        public void CheckCities()
        {
            // The correction grid opens only when the adapter reports at least one sender with a
            // wrong city.
            if (controller.SenderAdapter.SenderListWrongCity().Count > 0)
            {
                CorrectCities();
            }
        }

        public void CorrectCities()
        {
            // The grid reloads the same query and saves the edited rows with SenderUpdateMany.
            controller.PushPage(new SetupGridPage(controller, "Senders whose city is not known: correct the city", () => controller.SenderAdapter.SenderListWrongCity(),
                t => controller.SenderAdapter.SenderUpdateMany((ShippingDataSet.SenderDataTable)t), false), true);
        }

        public void UpdateANCountryBasedOnCity()
        {
            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderByCountry("AN");
            bool unmatched = false;
            foreach (ShippingDataSet.SenderRow row in senders)
            {
                string country;
                // Each AN sender whose trimmed city is in the table takes that code; for example,
                // a city of 'Philipsburg' becomes SX.
                if (!row.IsCITYNull() && antillesCities.TryGetValue(row.CITY.Trim(), out country))
                {
                    row.CNTY_CODE = country;
                }
                else
                {
                    // A single sender with no city or an unknown city is enough to open the manual
                    // grid after the matched rows are saved.
                    unmatched = true;
                }
            }
            updateSenders(senders);
            if (unmatched)
            {
                ChangeANCountryBasedOnCityPopup();
            }
        }

        public void ChangeANCountryBasedOnCityPopup()
        {
            controller.PushPage(new SetupGridPage(controller, "The Netherlands Antilles (AN) are now CW, SX and BQ: set the country of these senders", () => controller.SenderAdapter.SenderByCountry("AN"),
                t => controller.SenderAdapter.SenderUpdateMany((ShippingDataSet.SenderDataTable)t), false), true);
        }

        public void CorrectEmiratesBasedOnCity()
        {
            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderByCountry("AE");
            UtilityDataSet.MessageLanguageDataTable states = controller.UtilityAdapter.GetStateProvinceList("AE");
            foreach (ShippingDataSet.SenderRow row in senders)
            {
                // Every sender is compared with every state. Column 1 holds the name matched
                // against the trimmed city, ignoring case, and column 0 the code written to
                // ST_CODE; when several states match, the last one wins.
                foreach (DataRow state in states.Rows)
                {
                    if (!row.IsCITYNull() && string.Equals(Convert.ToString(state[1]).Trim(), row.CITY.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        row.ST_CODE = Convert.ToString(state[0]);
                    }
                }
            }
            updateSenders(senders);
        }

        public void RemoveInvalidBrazilStates()
        {
            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderByCountry("BR");
            // The set holds column 0 of the BR state list and ignores case.
            HashSet<string> states = new HashSet<string>(controller.UtilityAdapter.GetStateProvinceList("BR").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])), StringComparer.OrdinalIgnoreCase);
            foreach (ShippingDataSet.SenderRow row in senders)
            {
                // A non-empty state code that is not in the list becomes null; null and empty
                // codes are left alone.
                if (!row.IsST_CODENull() && row.ST_CODE.Length > 0 && !states.Contains(row.ST_CODE))
                {
                    row.SetST_CODENull();
                }
            }
            updateSenders(senders);
        }

        private void updateSenders(ShippingDataSet.SenderDataTable senders)
        {
            // Only rows the caller changed are written. When there are none, GetChanges gives null
            // and nothing is sent.
            ShippingDataSet.SenderDataTable changes = senders.GetChanges() as ShippingDataSet.SenderDataTable;
            if (changes != null && changes.Count > 0)
            {
                controller.SenderAdapter.SenderUpdateMany(changes);
            }
        }

        public void UpdateCurrency()
        {
            // Retrieves the account settings again for every meter of the installation country,
            // one engine call per meter.
            string country = controller.SystemParametersAdapter.GetCountryOfInstallation();
            using (UtilityDataSet.MeterDataTable meters = controller.UtilityAdapter.MeterListByCountry(country))
            {
                foreach (UtilityDataSet.MeterRow meter in meters)
                {
                    controller.ApplicationShipEngineAdapter.RetrieveAccountMeterSettings(meter.METER, meter.ACCT);
                }
            }
        }

        public void CreatePredefinedTemplate()
        {
            // Only sets the parameter that asks for the default export template; the template
            // itself is not built here.
            controller.SystemParametersAdapter.SetupParams_SetCreateDefaultExportTemplateValue(true);
        }

        public void UpdateResidentialFlagBaseTabForReports()
        {
            controller.ReportAdapter.UpdateReportBaseTable();
        }

        public void UpdateTransactionOutField()
        {
            // Only refreshes the cached integration parameters.
            controller.SystemParametersAdapter.IntegrationParams_Refresh();
        }

        public void UpdateForSignatureServices()
        {
            controller.EndOfDayAdapter.CheckForNewSpecialServices(false);
        }

        #endregion
    }
}
