/*
 * Asks the user when to install an upgrade: now, after a delay set in hours and minutes, or
 * postponed (cancelled once no days remain), and hosts a RebootOptionCtrl for what follows
 * installation. ShowPopUp must run before the form loads, because it creates that control, which
 * the Load handler docks into the group box and ChosenRestartOption reads. Pressing OK may first
 * require accepting a licence popup prepared in the constructor. It then stores the reboot option
 * through the setup adapter and closes with a result that tells the caller which choice was made.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class UpgradeNotificationPopUp : PopupFormBase
    {
        #region Constructors

        private bool eulaInfoRequired;
        private int remainingDays;
        private RebootOptionCtrl rebootOptionUserControl;
        private string installId;
        private bool eulaInfoAccepted;
        private Form licensePopup;

        public UpgradeNotificationPopUp(IController controller, EulaInformation eulaInfo)
            : base(controller)
        {
            InitializeComponent();
            // The licence popup is built once here and disposed in closePopup; the EULA stream is
            // released as soon as the popup exists.
            if (eulaInfoRequired = eulaInfo.Required)
            {
                licensePopup = controller.SupportPackage.CreateEulaInfo(eulaInfo);
                eulaInfo.DisposeStream(controller.UtilityAdapter);
            }
        }

        #endregion

        #region Public Method Implementations

        public DialogResult ShowPopUp(IWin32Window owner, SetupDataSet.InstallUpgradeRow installUpgradeRow)
        {
            // A stored option that cannot be parsed falls back to manual reboot.
            if (!PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils.TryParseEnum(installUpgradeRow.REBOOT_OPTION, out UpgradeRebootOption upgradeRebootOption))
            {
                upgradeRebootOption = UpgradeRebootOption.ManualReboot;
            }

            rebootOptionUserControl = new RebootOptionCtrl(Controller, upgradeRebootOption);
            installId = installUpgradeRow.INSTALL_ID;
            Text = Properties.Resources.MESSAGEBOX_TITLE;
            iconQuestion.Image = new Icon(SystemIcons.Question, 50, 50).ToBitmap();

            bool isFullPackage = string.Compare(Shared.Properties.Settings.Default.DeltaPackageFullRelease, installUpgradeRow.TYPE, true) == 0;
            string description = isFullPackage ? Properties.Resources.DELTA_FSM_FULL_VERSION : Properties.Resources.DELTA_FSM_PATCH;
            lblSubHeader.Text = string.Format(lblSubHeader.Text, isFullPackage ? 30 : 10);

            // Days left are COUNT_VAL minus the days since COUNT_DATE, so COUNT_VAL 7 counted 3
            // days ago gives 4. At zero or below, the delayed option is disabled and postponing is
            // relabelled as cancelling.
            if ((remainingDays = installUpgradeRow.COUNT_VAL - (DateTime.Today - installUpgradeRow.COUNT_DATE.Date).Days) > 0)
                lblNewVersion.Text = string.Format(lblNewVersion.Text, description + " " + installUpgradeRow.VERSION, remainingDays);
            else
            {
                lblNewVersion.Text = string.Format(Properties.Resources.DELTA_CAMDM_REQUIRED_DOWNLOAD_HEADER, description + " " + installUpgradeRow.VERSION);
                rbWhileAway.Font = Utils.DefaultFont;
                rbWhileAway.Enabled = pnlWhileAway.Enabled = false;
                lblPostPone.Text = Properties.Resources.DELTA_CAMDM_REQUIRED_DOWNLOAD_CANCEL;
                rbPostpone.Text = Properties.Resources.CANCEL_BUTTON;
            }
            return ShowDialog(owner);
        }

        public UpgradeRebootOption ChosenRestartOption { get { return rebootOptionUserControl.SelectedOption; } }

        #endregion

        #region User Events
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (rbNow.Checked || rbWhileAway.Checked)
            {
                // When the licence is required but not accepted, nothing is stored and the dialog
                // stays open.
                if (eulaInfoRequired)
                    eulaInfoAccepted = Controller.SupportPackage.ShowEulaInfo(this, licensePopup);

                if (!eulaInfoRequired || eulaInfoAccepted)
                {
                    if (rbNow.Checked)
                    {
                        DialogResult = DialogResult.OK;
                        Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, rebootOptionUserControl.SelectedOption);
                    }
                    else
                    {
                        DialogResult = DialogResult.Yes;
                        // ReturnData carries the delay, so 2 hours and 15 minutes gives 02:15:00;
                        // the spinners cap the values at 23 and 59.
                        ReturnData = new TimeSpan(Convert.ToInt32(udHours.Value), Convert.ToInt32(udMinutes.Value), 0);
                        Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, rebootOptionUserControl.SelectedOption);
                    }
                    closePopup();
                }
            }
            else
            {
                // Postponing returns Ignore while days remain and Cancel afterwards, and stores -1
                // cast to the enum instead of a chosen option.
                DialogResult = remainingDays > 0 ? DialogResult.Ignore : DialogResult.Cancel;
                Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, (UpgradeRebootOption)(-1));
                closePopup();
            }
        }

        private void closePopup()
        {
            licensePopup?.Dispose();
            Close();
        }

        private void UpgradeNotificationPopUp_Load(object sender, EventArgs e)
        {
            gbRebootOption.Controls.Add(rebootOptionUserControl);
            rebootOptionUserControl.Dock = DockStyle.Fill;
        }

        private void rbPostpone_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing postpone disables and clears the reboot choices; leaving it restores the
            // last one.
            rebootOptionUserControl.ControlEnabled = !rbPostpone.Checked;
        }

        private void rbWileAway_CheckedChanged(object sender, EventArgs e)
        {
            // The delay spinners can be edited only while the delayed option is checked.
            udHours.Enabled = udMinutes.Enabled = rbWhileAway.Checked;
        }
        #endregion
    }
}
