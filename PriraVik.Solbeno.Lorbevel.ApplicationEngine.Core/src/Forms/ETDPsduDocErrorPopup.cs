/*
 * Shows the virus-document variant of the shared message dialog, with flagged document names in a
 * list box above three radio choices. The constructor keeps the names in the inherited
 * virusDocList field. ShowPopup loads them with the resource texts and shows the form modally
 * through the base call, and OK maps the checked option to a user action.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public class ETDPsduDocErrorPopup : ETDPsduMessagePopup
    {
        public ETDPsduDocErrorPopup(IController controller, List<string> virusDocList)
            : base(controller)
        {
            this.virusDocList = virusDocList;
        }

        public override void ShowPopup(IWin32Window owner)
        {
            rtbHeader.Text = Resources.PsduErrorMsgVirus;

            // virusDocList must not be null here, and items are appended, so each call adds the
            // names again.
            lbVirusDocs.Items.AddRange(virusDocList.ToArray());

            rbOption1.Text = Resources.PsduErrorOptionCorrectAttach;
            rbOption2.Text = Resources.PsduErrorOptionRemoveAllDoc;
            rbOption3.Text = Resources.PsduErrorOptionManualPrint;

            lbVirusDocs.Visible = pnlRbOptions.Visible = rbOption1.Visible = rbOption2.Visible = rbOption3.Visible = true;

            base.ShowPopup(owner);
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            UserActionEnum actionId = rbOption1.Checked ? UserActionEnum.ModifyMailBox
                : rbOption2.Checked ? UserActionEnum.CancelTransaction
                : UserActionEnum.PopupPsduMsgMessageContinue;

            this.Close(false, actionId);
        }
    }
}
