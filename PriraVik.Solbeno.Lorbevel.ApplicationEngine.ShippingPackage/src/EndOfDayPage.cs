using System;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using AssemblyInfo = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo.AssemblyInfo;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// End of day: shows how many printed shipments wait for the upload and closes the day, which
    /// uploads them, moves the closed ones to the history and, where set, downloads a software upgrade.
    /// </summary>
    public class EndOfDayPage : PageBase
    {
        /// <summary>
        /// The upload type of the day's shipments: all of them.
        /// </summary>
        private const string UploadType = "A";

        private PriraVikLabel countLabel;

        public EndOfDayPage(IController controller)
            : base(controller)
        {
            InitializeComponent();
        }

        public override void PageLoad(object pageData)
        {
            base.PageLoad(pageData);
            Controller.TryHandleException(ShowCount);
        }

        public override void PageLoad()
        {
            base.PageLoad();
            Controller.TryHandleException(ShowCount);
        }

        private void ShowCount()
        {
            PrintedShipmentCountResponse response = Controller.EndOfDayAdapter.CountPrintedShipments(UploadType);
            countLabel.Text = string.Format("Printed shipments waiting for the end of day: {0}", response.PrintedShipments);
        }

        /// <summary>
        /// Uploads the printed shipments and moves the closed ones to the history; true when the
        /// upload succeeded. Where the upload could not reach the carrier, the support package asks
        /// the user about uploading to file.
        /// </summary>
        public static bool CloseDay(IController controller, IWin32Window owner)
        {
            EodUploadResponse upload = controller.EndOfDayAdapter.UploadShipments(UploadType, false, true);
            if (upload.EodResult == EODResult.COMPLETED)
            {
                upload = controller.EndOfDayAdapter.UpdateUploadedShipments(upload, false);
            }
            if (upload.EodResult == EODResult.USER_DECIDES_UPLOAD_TO_FILE)
            {
                return controller.SupportPackage.ShowFileDownloadWhenEOD(controller, upload.CountPrintedShipments) == PackageDialogResult.OK;
            }
            if (upload.EodResult != EODResult.COMPLETED && upload.EodResult != EODResult.OK)
            {
                Utils.ShowMessage(owner, string.Format("The end of day failed ({0}). {1}", upload.EodResult, ShipPackage.ErrorText(upload.Error)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            int moved = controller.EndOfDayAdapter.MoveClosedShipmentsToHistory(UploadType);
            controller.SetStatusMessage(string.Format("End of day: {0} shipment(s) closed, {1} moved to the history.{2}", upload.CountUpdatedShipments, moved, DownloadUpgrade(controller, owner)));
            return true;
        }

        /// <summary>
        /// Where the system parameters say to download software updates at the end of day, asks
        /// the carrier for an upgrade of this version and downloads the one it offers; the text
        /// tells what the calls returned, a failure is shown.
        /// </summary>
        private static string DownloadUpgrade(IController controller, IWin32Window owner)
        {
            if (!controller.SystemParametersAdapter.ShippingParams_GetAll().DownloadSoftwareUpdateAtEndOfDay)
            {
                return string.Empty;
            }
            EodUpgradeResponse upgrade = controller.EndOfDayAdapter.CheckForUpgrade(AssemblyInfo.ProductName);
            bool available = upgrade.EodResult == EODResult.UPGRADE_AVAILABLE;
            EodResponse outcome = available ? controller.EndOfDayAdapter.DownloadUpgrade() : upgrade;
            string step = available ? "download of " + upgrade.Version : "check";
            if (outcome.EodResult == EODResult.ERROR || (outcome.Error != null && !outcome.Error.IsNone))
            {
                Utils.ShowMessage(owner, string.Format("The software upgrade {0} failed. {1}", step, ShipPackage.ErrorText(outcome.Error)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Format(" Software upgrade {0} failed.", step);
            }
            return upgrade.EodResult == EODResult.COMPLETED ? " No software upgrade is offered." : string.Format(" Software upgrade {0} downloaded.", upgrade.Version);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            countLabel = new PriraVikLabel();
            countLabel.SetBounds(12, 20, 600, 24);
            pnlContent.Controls.Add(countLabel);
            ShipmentPage.AddButton(pnlButtons, "Close day").Click += delegate
            {
                Controller.TryHandleException(delegate
                {
                    if (ShowMessage("Close the day and upload the printed shipments?", MessageButton.YesNo, MessageIcon.Question) == true
                        && CloseDay(Controller, this))
                    {
                        ShowCount();
                    }
                });
            };
            Name = "EndOfDayPage";
            ResumeLayout(false);
        }
    }
}
