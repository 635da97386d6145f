/*
 * Shows a modal popup that asks the user whether to install, or download and install, an update,
 * picking its text and its buttons from the days left and from whether the client upgrades itself.
 * Each Show method fills the message box, shows either Remind or Cancel, then blocks in ShowDialog
 * and returns its result. A PriraVikException is handed to the controller and turned into
 * DialogResult.Abort. Yes closes with Close(false), while Remind and Cancel use the parameterless
 * Close, so the only difference between Yes and the other two buttons is the Close overload each
 * one calls.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Globalization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using Microsoft.Win32;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class DeltaConfirmationPopUp : PopupFormBase
    {

        #region Methods

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DeltaConfirmationPopUp"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public DeltaConfirmationPopUp(IController controller) : base(controller) 
        {
            InitializeComponent();
            // The icon is drawn at 50 by 50 from the system question icon and turned into a
            // bitmap; because it is set after InitializeComponent, it replaces any image applied
            // from resources.
            iconQuestion.Image = new Icon(SystemIcons.Question, 50, 50).ToBitmap();
        }

        /// <summary>
        /// Shows the pop up install.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="remainingDays">The remaining days.</param>
        /// <param name="clientAutoUpgrade">if set to <c>true</c> [client auto upgrade].</param>
        /// <param name="isInfoMsg">if set to <c>true</c> [is info MSG].</param>
        /// <returns></returns>
        public DialogResult ShowPopUpInstall(IWin32Window owner, int remainingDays, bool clientAutoUpgrade,bool isInfoMsg = false)
        {
            try
            {
                this.Text = Properties.Resources.MESSAGEBOX_TITLE;
                // There are three layouts: without auto upgrade the DELTA_CONFIRMATION_INSTALL
                // template gets an available or required fragment; with auto upgrade and isInfoMsg
                // false the INSTALL4 template is used; with isInfoMsg true a fixed text is shown.
                if (!clientAutoUpgrade)
                {
                    string  message = Properties.Resources.DELTA_CONFIRMATION_INSTALL;                
                    string strRemainingDays = string.Empty;
                    // A positive day count means the install may be postponed, so Remind is shown
                    // and Cancel hidden; zero or a negative count means it is required, so Cancel
                    // is shown instead. For example, remainingDays 3 turns into "3", goes into
                    // DELTA_REMAINING_DAYS_INSTALL, and that text becomes the second argument of
                    // the message template.
                    if (remainingDays > 0)
                    {
                        priraVikEllipseButtonRemind.Visible = true;
                        priraVikEllipseButtonCancel.Visible = false;
                        strRemainingDays = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.DELTA_REMAINING_DAYS_INSTALL, remainingDays.ToString());
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, message, Properties.Resources.DELTA_AVAILABLE_INSTALL, strRemainingDays);
                    }
                    else
                    {
                        priraVikEllipseButtonRemind.Visible = false;
                        priraVikEllipseButtonCancel.Visible = true;
                        // strRemainingDays is still empty on this path, so the template's second
                        // argument is an empty string.
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, message, Properties.Resources.DELTA_REQUIRED_INSTALL, strRemainingDays);
                    }

                }
                else
                {
                    if (!isInfoMsg)
                    {
                        string clientUpgrademessage = Properties.Resources.DELTA_CONFIRMATION_INSTALL4;
                        string strRemainingDays = string.Empty;
                        // The Yes button is relabelled only in the auto-upgrade branches; without
                        // auto upgrade it keeps its designer text.
                        priraVikEllipseButtonYes.Text = Properties.Resources.DELTA_CONFIRMATION_YES;
                        if (remainingDays > 0)
                        {
                            priraVikEllipseButtonRemind.Visible = true;
                            priraVikEllipseButtonCancel.Visible = false;
                            strRemainingDays = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.DELTA_REMAINING_DAYS_INSTALL, remainingDays.ToString());
                            // Only the days text is passed, so it fills the template's first
                            // placeholder; the required branch below passes the required fragment
                            // first and the empty days text second to the same template.
                            priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, clientUpgrademessage, strRemainingDays);
                        }
                        else
                        {
                            priraVikEllipseButtonRemind.Visible = false;
                            priraVikEllipseButtonCancel.Visible = true;
                            priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, clientUpgrademessage, Properties.Resources.DELTA_REQUIRED_INSTALL, strRemainingDays);
                        }
                    }
                    else
                    {
                        // In the info variant the button reads OK and the message is a fixed
                        // resource with no day count inserted; isInfoMsg has no effect when
                        // clientAutoUpgrade is false.
                        priraVikEllipseButtonYes.Text = Properties.Resources.DELTA_CONFIRMATION_OK;
                        if (remainingDays > 0)
                        {
                            priraVikEllipseButtonRemind.Visible = true;
                            priraVikEllipseButtonCancel.Visible = false;                          
                            priraVikRichTextBoxMessage.Text = Properties.Resources.EOD_INSTALLUPGR_AUTOUPGRADE1;
                        }
                        else
                        {
                            priraVikEllipseButtonRemind.Visible = false;
                            priraVikEllipseButtonCancel.Visible = true;
                            priraVikRichTextBoxMessage.Text = Properties.Resources.EOD_INSTALLUPGR_AUTOUPGRADE2;
                        }
                    }

                }

                // ShowDialog blocks until one of the three buttons closes the form, and its result
                // goes straight back to the caller.
                return this.ShowDialog(owner);
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
                // Abort tells the caller that building or showing the popup failed, rather than
                // that the user made a choice.
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Shows the pop up download install.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="remainingDays">The remaining days.</param>
        /// <param name="clientAutoUpgrade">if set to <c>true</c> [client auto upgrade].</param>
        /// <returns></returns>
        public DialogResult ShowPopUpDownloadInstall(IWin32Window owner,int remainingDays, bool clientAutoUpgrade)
        {
            try
            {
                this.Text = Properties.Resources.MESSAGEBOX_TITLE;
                // Same structure as ShowPopUpInstall, but it uses the INSTALL2 and INSTALL3
                // templates and the second set of day and required fragments, and it has no
                // info-message variant.
                if (!clientAutoUpgrade)
                {
                    string message = Properties.Resources.DELTA_CONFIRMATION_INSTALL2;

                    string strRemainingDays = string.Empty;
                    if (remainingDays > 0)
                    {
                        priraVikEllipseButtonRemind.Visible = true;
                        priraVikEllipseButtonCancel.Visible = false;
                        strRemainingDays = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.DELTA_REMAINING_DAYS_INSTALL2, remainingDays.ToString());
                        // For example, remainingDays 5 gives "5" inside
                        // DELTA_REMAINING_DAYS_INSTALL2, which fills the second argument next to
                        // the available fragment.
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, message, Properties.Resources.DELTA_AVAILABLE_INSTALL, strRemainingDays);
                    }
                    else
                    {
                        priraVikEllipseButtonRemind.Visible = false;
                        priraVikEllipseButtonCancel.Visible = true;
                        // As in the install popup, the days text stays empty here because no
                        // postponement is offered.
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, message, Properties.Resources.DELTA_REQUIRED_INSTALL2, strRemainingDays);
                    }

                }
                else
                {
                    string clientUpgrademessage = Properties.Resources.DELTA_CONFIRMATION_INSTALL3;
                    string strRemainingDays = string.Empty;
                    priraVikEllipseButtonYes.Text = Properties.Resources.DELTA_CONFIRMATION_YES;

                    if (remainingDays > 0)
                    {
                        priraVikEllipseButtonRemind.Visible = true;
                        priraVikEllipseButtonCancel.Visible = false;
                        strRemainingDays = string.Format(CultureInfo.CurrentUICulture, Properties.Resources.DELTA_REMAINING_DAYS_INSTALL2, remainingDays.ToString());
                        // As in the INSTALL4 case, only the days text is passed, so it fills the
                        // first placeholder of the INSTALL3 template.
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, clientUpgrademessage, strRemainingDays);
                    }
                    else
                    {
                        priraVikEllipseButtonRemind.Visible = false;
                        priraVikEllipseButtonCancel.Visible = true;
                        priraVikRichTextBoxMessage.Text = string.Format(CultureInfo.CurrentUICulture, clientUpgrademessage, Properties.Resources.DELTA_REQUIRED_INSTALL2, strRemainingDays);
                    }

                }
                return this.ShowDialog(owner);
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
                return DialogResult.Abort;
            }
        }
#endregion
        #region Event Handler
        /// <summary>
        /// Handles the Click event of the priraVikEllipseButtonYes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void priraVikEllipseButtonYes_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes is the only button that passes false to Close; it is visible in every layout
                // that these Show methods set up.
                Close(false);
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }

        /// <summary>
        /// Handles the Click event of the priraVikEllipseButtonRemind control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void priraVikEllipseButtonRemind_Click(object sender, EventArgs e)
        {

            try
            {
                // Remind is visible only when remainingDays was positive, and it closes the form
                // the same way Cancel does.
                this.Close();
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }


        /// <summary>
        /// Handles the Click event of the priraVikEllipseButtonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="T:System.EventArgs"/> instance containing the event data.</param>
        private void priraVikEllipseButtonCancel_Click(object sender, EventArgs e)
        {

            try
            {
                // Cancel is visible only when remainingDays was zero or less, so at most one of
                // Remind and Cancel can be clicked in a given popup.
                this.Close();
            }
            catch (PriraVikException Exception)
            {
                Controller.HandleException(Exception);
            }
        }
        #endregion
        #endregion

    }
}
