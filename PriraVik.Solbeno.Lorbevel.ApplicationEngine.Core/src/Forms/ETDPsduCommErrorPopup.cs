/*
 * Shows the communication-error variant of the shared three-option message dialog. ShowPopup fills
 * the header and radio captions from resources and reveals the options, then the base call titles
 * the form and shows it modally. OK turns the checked option into a user action and closes the
 * form with it.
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
    public class ETDPsduCommErrorPopup : ETDPsduMessagePopup
    {
        public ETDPsduCommErrorPopup(IController controller)
            : base(controller)
        {

        }

        public override void ShowPopup(IWin32Window owner)
        {
            rtbHeader.Text = Resources.PsduErrorMsgComm;

            rbOption1.Text = Resources.PsduErrorOptionConnRetry;
            rbOption2.Text = Resources.PsduErrorOptionRemoveAllDoc;
            rbOption3.Text = Resources.PsduErrorOptionManualPrint;

            pnlRbOptions.Visible = rbOption1.Visible = rbOption2.Visible = rbOption3.Visible = true;

            // Must come last, because the base call blocks in ShowDialog until the form closes.
            base.ShowPopup(owner);
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            // Option 3, or no selection at all, falls through to Continue.
            UserActionEnum actionId = rbOption1.Checked ? UserActionEnum.PopupPsduCommMsgRetryConnection
                : rbOption2.Checked ? UserActionEnum.CancelTransaction
                : UserActionEnum.PopupPsduMsgMessageContinue;

            this.Close(false, actionId);
        }
    }
}
