using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils
{
    /// <summary>
    /// Contains all rules for check and validate the Company Name Whenever <see cref="CompanyOrContactNameController"/> 
    /// the Contact Name textbox.
    /// </summary>
    public class CompanyOrContactNameController
    {
        #region Private Fields

        private ICompanyOrContactNameView view = null;

        private IController controller = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyOrContactNameController"/> class.
        /// </summary>
        public CompanyOrContactNameController(ICompanyOrContactNameView view,IController controller)
        {
            this.controller=controller;
            this.view = view;
        }

        #endregion Constructors

        /// <summary>
        /// Handles the OnValidating event of the Contact and Company TextBoxes.
        /// It runsthe consisdtency verification described in the <see cref="CompanyOrContactNameController"/>.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        public void ValidateCompNameOrContactName(object sender, CancelEventArgs e)
        {
            // When both names are empty, both boxes are flagged as required.
            if(string.IsNullOrEmpty(view.CompanyTextBox.Text.Trim())
                && string.IsNullOrEmpty(view.ContactTextBox.Text.Trim()))
            {
                Control_Validating(view.ContactTextBox, e);
                Control_Validating(view.CompanyTextBox, e);
            }
                //Validate Company Name
            else if(!string.IsNullOrEmpty(view.CompanyTextBox.Text.Trim())
                    && string.IsNullOrEmpty(view.ContactTextBox.Text.Trim()))
            {
                // When only one name is filled, it is copied into the other box for the required
                // check and then cleared, so only the filled name counts.
                Control cntrl = new Control();

                cntrl = view.ContactTextBox;
                Control_Validating(view.CompanyTextBox, e);
                cntrl.Text = view.CompanyTextBox.Text;
                Control_Validating(cntrl, e);
                cntrl.Text = string.Empty;
            }
                //Validate Contact Name
            else if(!string.IsNullOrEmpty(view.ContactTextBox.Text.Trim())
                    && string.IsNullOrEmpty(view.CompanyTextBox.Text.Trim()))
            {
                Control cntrl = new Control();

                cntrl = view.CompanyTextBox;
                Control_Validating(view.ContactTextBox, e);
                cntrl.Text = view.ContactTextBox.Text;
                Control_Validating(cntrl, e);
                cntrl.Text = string.Empty;
            }
            else
            {
                // When both names are filled, only the control that raised the event is checked.
                Control_Validating(sender, e);
            }
        }

        /// <summary>
        /// Validates the contents of the passed Control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        public void Control_Validating(object sender, CancelEventArgs e)
        {
            // While the view is cancelling, validation is skipped, so closing the form is not
            // blocked.
            if(view.IsCanceled)
            {
                return;
            }
            // Each call overwrites e.Cancel, so when two controls are checked, the last result
            // decides.
            e.Cancel = Utils.RequiredFieldCheck(sender as Control, view.ErrorProvider1);
        }
    }
}
