/*
 * Declares the contract for support screens: license and Eula display, logs, file transfer,
 * template lists, required fields, database backup and restore, and help. Half the members take
 * only an ApplicationCommand. CreateEulaInfo returns a Form, which matches the popup parameter of
 * ShowEulaInfo, so a dialog built by one can be passed to the other.
 */
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface ISupportPackage
    {
        /// <summary>
        /// Show license information
        /// </summary>
        void ShowLicenseInfo(IWin32Window owner);

        /// <summary>
        /// Show eula information
        /// </summary>
        bool ShowEulaInfo(IWin32Window owner, Form popup);

        /// <summary>
        /// Create eula information dialog
        /// </summary>
        Form CreateEulaInfo(EulaInformation eulaInfo);

        void ShowBackgroundLog(ApplicationCommand applicationCommand);

        void ShowUploadFromFile(ApplicationCommand applicationCommand);

        void ShowUploadToFile(ApplicationCommand applicationCommand);

        /// <summary>
        /// The only member here that returns a PackageDialogResult; it takes a controller and a
        /// count of printed shipments.
        /// </summary>
        PackageDialogResult ShowFileDownloadWhenEOD(IController controller, int printedShipments);

        void ShowImportExportTemplateList(ApplicationCommand applicationCommand);

        void ShowExportToWifmTemplateList(ApplicationCommand applicationCommand);

        void ShowRequiredFields(ApplicationCommand applicationCommand);

        void ShowDatabaseBackup(ApplicationCommand applicationCommand);

        void ShowDatabaseRestore(ApplicationCommand applicationCommand);

        /// <summary>
        /// Takes an owner window, while the two backup calls after it take no arguments.
        /// </summary>
        void ShowDBRestoreMainSetup(IWin32Window owner);

        void ShowDBBackupProgressEOD();

        void ShowHelpAbout(object pageData);

        void ShowPendingEulaPopUp(IWin32Window owner);
    }


   
}
