/*
 * Offers a choice of manual reboot, automatic reboot or shutdown as three radio buttons, and
 * checks the option given to the constructor when the control loads. SelectedOption reads the
 * choice back from the checked button. ControlEnabled disables the panel and clears the choice,
 * then on re-enabling restores the button last checked while enabled, which
 * rbReboot_CheckedChanged records.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class RebootOptionCtrl : Base.UserControlBase
    {
        private UpgradeRebootOption rebootOption;

        public RebootOptionCtrl(IController controller, UpgradeRebootOption upgradeRebootOption)
            : base(controller)
        {
            this.rebootOption = upgradeRebootOption;
            InitializeComponent();
        }

        public UpgradeRebootOption SelectedOption
        {
            // Manual takes precedence over auto; when no button is checked, as after disabling,
            // the result falls through to ShutDown.
            get { return rbManualReboot.Checked ? UpgradeRebootOption.ManualReboot : (rbAutoReboot.Checked ? UpgradeRebootOption.AutoReboot : UpgradeRebootOption.ShutDown); }
        }

        public bool ControlEnabled
        {
            get { return pnlOptions.Enabled; }
            set
            {
                if (!(pnlOptions.Enabled = value))
                {
                    // Checking and then unchecking the manual button leaves no button in the group
                    // checked; the panel is already disabled, so the handler does not record these
                    // changes.
                    rbManualReboot.Checked = true; rbManualReboot.Checked = false;
                }
                else
                    lastSelectedButton.Checked = true;
            }
        }

        PriraVikRadioButton lastSelectedButton;

        private void RebootOptionCtrl_Load(object sender, EventArgs e)
        {
            switch (rebootOption)
            {
                case UpgradeRebootOption.AutoReboot: rbAutoReboot.Checked = true; break;
                case UpgradeRebootOption.ShutDown: rbShutDown.Checked = true; break;
                // Any value other than AutoReboot or ShutDown checks manual reboot.
                default: rbManualReboot.Checked = true; break;
            }
        }

        private void rbReboot_CheckedChanged(object sender, EventArgs e)
        {
            if(pnlOptions.Enabled && (sender as PriraVikRadioButton).Checked)
                lastSelectedButton = sender as PriraVikRadioButton;
        }
    }
}
