/*
 * Declares the setup contract: install and upgrade notifications, setup screens driven by an
 * ApplicationCommand, argument-less data-correction routines, and detection of other installed
 * applications. The notification calls return a MessageBoxResult and also hand back a TimeSpan
 * delay and an UpgradeRebootOption through out parameters. The correction routines, such as
 * CorrectCities, take no arguments and return void, so callers get no report back from them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using AEBase = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface ISetupPackage
    {
        /// <summary>
        /// The implementation must assign both delay and chosenRestartOption before returning, so
        /// callers can read them whatever MessageBoxResult comes back.
        /// </summary>
        MessageBoxResult ShowUpgradeNotification(string installUpgradeId, EulaInformation eulaInfo, out TimeSpan delay, out UpgradeRebootOption chosenRestartOption);
        MessageBoxResult ShowInstallNotification(string installId, EulaInformation eulaInfo, out TimeSpan delay, out UpgradeRebootOption chosenRestartOption);
        
        void ShowAwbRange(ApplicationCommand command);
        void ShowMainSetup(ApplicationCommand command, bool needRestartForUpgrade);
        void ShowRatingConfiguration(ApplicationCommand command);
        void ShowURSASetup(ApplicationCommand command);
        void ShowReconcileBkGrndSetup(ApplicationCommand command);
        void ShowClearanceInformation(ApplicationCommand command);
        void ShowHalInformation(ApplicationCommand command);
        void ShowSystemParameters(ApplicationCommand command);
        void ShowChangePassword(ApplicationCommand command);
        void ShowScaleSetup(ApplicationCommand command);
        void ShowTntInstalledApps(bool TNTFlag);

        void ShowCommunicationSetup(ApplicationCommand command);
        /// <summary>
        /// Returns a List of MeterRow, so a single call can yield several meters.
        /// </summary>
        List<DataAccess.DataSets.UtilityDataSet.MeterRow> ShowMeterSelection(object pageData, string parentDescription);
        /// <summary>
        /// The three trailing bools are independent flags passed together with the sender account
        /// and meter strings.
        /// </summary>
        void DownloadForNewSender(ApplicationCommand command, string externalFormName, AEBase.IPageBase viewInterface, string senderAccount, string senderMeter, bool reactivateDefaultAccount, bool tntDefaultSender, bool tntExtraSender);
        void ShowLabelPrinterSelection(ApplicationCommand command);
        void CorrectCities();
        void ChangeANCountryBasedOnCityPopup();
        void TrimSpacesForCities();
        void RemoveInvalidBrazilStates();
        void UpdateResidentialFlagBaseTabForReports();
        void CheckCities();
        void UpdateANCountryBasedOnCity();
        void CorrectEmiratesBasedOnCity();
        void CreatePredefinedTemplate();
        void UpdateTransactionOutField();
        void UpdateForSignatureServices();
        void UpdateCurrency();
        void ShowClientUpgradeDialog(string serverVersion, IClientStartUp clientStartUp);
        /// <summary>
        /// The controller is typed only as object, so the implementation has to cast it.
        /// </summary>
        bool CancelTNTMigration(object MigrationController);
        void TNTMigrationSelection(object MigrationController);
        void TNTShowMigrationSummary(object MigrationController);
        /// <summary>
        /// Returns bool and reports the directories through out strings, which must be assigned
        /// even when the result is false.
        /// </summary>
        bool DetectTNTExpShipper(out string dataDir, out string installDir);
        bool DetectTNTExpManager(out string dataDir, out string installDir, out string appServer);
        bool DetectTNTExpedio(out string installDir);
        void ShowUserControlledMessages(ApplicationCommand command);
    }
}
