/*
 * Asks the user when to install a pending upgrade: now, after a chosen hours-and-minutes delay, or
 * by postponing (cancelling once no days remain). The constructor prepares a license form when
 * EULA acceptance is required. ShowPopUp builds the reboot-option control, fills the texts from
 * the upgrade row and shows the form modally, and Load places that control in its group box.
 * btnOK_Click checks the EULA where needed, sets the DialogResult, stores the reboot option and
 * closes.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class InstallNotificationPopUp : PopupFormBase
    {
        /// <summary>
        /// Days of postponement left; when positive, the postpone choice returns Ignore, otherwise
        /// Cancel.
        /// </summary>
        int remainingDays;
        string installId;
        RebootOptionCtrl rebootOptionUserControl;
        bool eulaInfoRequired;
        bool eulaInfoAccepted;
        Form licensePopup;

        public InstallNotificationPopUp(IController controller, EulaInformation eulaInfo)
            : base(controller)
        {
            InitializeComponent();
            // Assigns and tests in one step, and the popup is created from eulaInfo before its
            // stream is disposed.
            if (eulaInfoRequired = eulaInfo.Required)
            {
                licensePopup = controller.SupportPackage.CreateEulaInfo(eulaInfo);
                eulaInfo.DisposeStream(controller.UtilityAdapter);
            }
        }

        public DialogResult ShowPopUp(IWin32Window owner, EulaInformation eulaInfo, SetupDataSet.InstallUpgradeRow installUpgradeRow)
        {
            UpgradeRebootOption rebootOption;
            // An unparsable REBOOT_OPTION falls back to the enum's default value.
            if (!Utils.TryParseEnum(installUpgradeRow.REBOOT_OPTION, out rebootOption))
            {
                rebootOption = default(UpgradeRebootOption);
            }
            // Must exist before ShowDialog, since the Load handler, ChosenRestartOption and
            // rbPostpone_CheckedChanged all use it.
            rebootOptionUserControl = new RebootOptionCtrl(this.Controller, rebootOption);
            installId = installUpgradeRow.INSTALL_ID;

            Text = Properties.Resources.MESSAGEBOX_TITLE;

            iconQuestion.Image = new Icon(SystemIcons.Question, 50, 50).ToBitmap();

            bool isFullRelease = string.Compare(Settings.Default.DeltaPackageFullRelease, installUpgradeRow.TYPE, true) == 0;
            string headerString = isFullRelease ? Properties.Resources.DELTA_FSM_FULL_VERSION : Properties.Resources.DELTA_FSM_PATCH;
            // The sub-header's placeholder gets 10 for a full release and 5 otherwise, and TYPE is
            // compared to the setting ignoring case.
            lblSubHeader.Text = string.Format(lblSubHeader.Text, isFullRelease ? 10 : 5);

            // Example: COUNT_VAL 7 counted from three days ago leaves 4, which is shown in the
            // postpone label. Counted from seven days ago it leaves 0, so the required-install
            // texts apply and postpone becomes Cancel.
            if ((remainingDays = installUpgradeRow.COUNT_VAL - (DateTime.Today - installUpgradeRow.COUNT_DATE.Date).Days) > 0)
            {
                lblNewVersion.Text = string.Format(lblNewVersion.Text, headerString + " " + installUpgradeRow.VERSION);
                lblPostPone.Text = string.Format(lblPostPone.Text, remainingDays);
            }
            else
            {
                lblNewVersion.Text = string.Format(Properties.Resources.DELTA_CAMDM_REQUIRED_INSTALL_HEADER, headerString + " " + installUpgradeRow.VERSION);
                rbWileAway.Enabled = pnlWhileAway.Enabled = false;
                lblPostPone.Text = Properties.Resources.DELTA_CAMDM_REQUIRED_INSTALL_CANCEL;
                rbPostpone.Text = Properties.Resources.CANCEL_BUTTON;
            }

            return ShowDialog(owner);
        }

        public UpgradeRebootOption ChosenRestartOption
        {
            get
            {
                return rebootOptionUserControl.SelectedOption;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If the EULA is required and declined, nothing is stored and the form stays open, so
            // the next click shows the license again.
            if (rbNow.Checked || rbWileAway.Checked)
            {
                if (eulaInfoRequired)
                {
                    eulaInfoAccepted = Controller.SupportPackage.ShowEulaInfo(this, licensePopup);
                }
                if (!eulaInfoRequired || eulaInfoAccepted)
                {
                    if (rbNow.Checked)
                    {
                        this.DialogResult = DialogResult.OK;
                        Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, rebootOptionUserControl.SelectedOption);
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Yes;
                        // The delay comes from the up-downs, which the designer caps at 23 hours
                        // and 59 minutes; for example, 1 and 30 give 01:30:00.
                        this.ReturnData = new TimeSpan(Convert.ToInt32(udHours.Value), Convert.ToInt32(udMinutes.Value), 0);
                        Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, rebootOptionUserControl.SelectedOption);
                    }
                    closePopup();
                }
            }
            else
            {
                this.DialogResult = remainingDays > 0 ? DialogResult.Ignore : DialogResult.Cancel;
                // Postponing or cancelling stores -1 cast to the enum rather than the control's
                // selection.
                Controller.SetupAdapter.UpgradeInfoSetRebootOption(installId, (UpgradeRebootOption)(-1));
                closePopup();
            }
        }

        private void closePopup()
        {
            licensePopup?.Dispose();
            Close();
        }

        private void InstallNotificationPopUp_Load(object sender, EventArgs e)
        {
            gbRebootOption.Controls.Add(rebootOptionUserControl);
            rebootOptionUserControl.Dock = DockStyle.Fill;
        }

        private void rbPostpone_CheckedChanged(object sender, EventArgs e)
        {
            // The reboot choice is locked while postponing, since that path does not store it.
            rebootOptionUserControl.ControlEnabled = !rbPostpone.Checked;
        }

        private void rbWileAway_CheckedChanged(object sender, EventArgs e)
        {
            udHours.Enabled = udMinutes.Enabled = rbWileAway.Checked;
        }
    }
}
