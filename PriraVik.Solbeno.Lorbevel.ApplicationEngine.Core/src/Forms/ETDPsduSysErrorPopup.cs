/*
 * Shows the system-error variant of the shared message dialog with two choices. ShowPopup sets the
 * header and the first two radio captions from resources, reveals only those, and shows the form
 * modally through the base call. OK closes with CancelTransaction when option 1 is checked and
 * with Continue otherwise.
 */
using System;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public class ETDPsduSysErrorPopup : ETDPsduMessagePopup
    {
        public ETDPsduSysErrorPopup(IController controller)
            : base(controller)
        {
        }

        public override void ShowPopup(IWin32Window owner)
        {
            rtbHeader.Text = Resources.PsduErrorMsgSystem;

            rbOption1.Text = Resources.PsduErrorOptionRemoveAllDoc;
            rbOption2.Text = Resources.PsduErrorOptionManualPrint;

            pnlRbOptions.Visible = rbOption1.Visible = rbOption2.Visible = true;

            base.ShowPopup(owner);
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            // Option 1 carries the remove-all caption here, so it, not option 2, maps to
            // CancelTransaction.
            UserActionEnum actionId = rbOption1.Checked ? UserActionEnum.CancelTransaction : UserActionEnum.PopupPsduMsgMessageContinue;

            this.Close(false, actionId);
        }
    }
}
