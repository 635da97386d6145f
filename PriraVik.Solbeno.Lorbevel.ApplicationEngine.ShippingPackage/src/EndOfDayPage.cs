using System;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP
{
    /// <summary>
    /// End of day: shows how many printed shipments wait for the upload and closes the day, which
    /// uploads them and moves the closed ones to the history.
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
        /// upload succeeded.
        /// </summary>
        public static bool CloseDay(IController controller, IWin32Window owner)
        {
            EodUploadResponse upload = controller.EndOfDayAdapter.UploadShipments(UploadType, false, true);
            if (upload.Error != null && !upload.Error.IsNone)
            {
                Utils.ShowMessage(owner, ShipPackage.ErrorText(upload.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            controller.EndOfDayAdapter.UpdateUploadedShipments(upload, false);
            int moved = controller.EndOfDayAdapter.MoveClosedShipmentsToHistory(UploadType);
            controller.SetStatusMessage(string.Format("End of day: {0} shipment(s) uploaded, {1} moved to the history.", upload.CountPrintedShipments, moved));
            return true;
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
