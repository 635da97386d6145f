#region

using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using StandardButtonsText = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.StandardButtonsText;

#endregion

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public partial class TermsAndConditions : PopupFormBase
    {
        /// <summary>
        /// This is the character offset in rtbTerms where the next printed page begins.
        /// </summary>
        private int printPage;
        private string termsType;
        private ISystemParametersExtension systemParametersAdapter;

        public TermsAndConditions(IController controller)
            : base(controller)
        {
            InitializeComponent();
            systemParametersAdapter =
                controller.SystemParametersAdapter;
        }

        public TermsAndConditions(IController controller, string termsType)
            : this(controller)
        {
            this.termsType = termsType;
        }

        public DialogResult ShowTerms(IWin32Window owner)
        {
            try
            {
                // A null or unknown termsType matches no case, so the designer's title and text
                // stay in place.
                switch (termsType)
                {
                    case "ETD":
                        Text = Resources.TERMS_TITLE;
                        rtbTerms.Rtf = ResourceImages.TERMS_AND_CONDITIONS;
                        btnAccept.Text = Resources.ACCEPT_BUTTON_TEXT;
                        btnDecline.Text = Resources.DECLINE_BUTTON_TEXT;
                        break;
                    case "Returns":
                        Text = Resources.TERMS_TITLE_IR;
                        rtbTerms.Rtf = ResourceImages.RETURNS_TERMS_AND_CONDITIONS;
                        btnAccept.Text = StandardButtonsText.Ok;
                        btnDecline.Hide();
                        // The layout for the two remaining buttons is set by hand here.
                        btnPrint.Location = new System.Drawing.Point(295, 0);
                        btnAccept.Location = new System.Drawing.Point(144, 0);
                        // Escape now triggers Accept, the only closing button left. Its OK result
                        // lets OnFormClosing allow the close.
                        CancelButton = btnAccept;

                        break;
                }

                btnPrint.Text = Resources.PRINT_BUTTON_TEXT;
                return ShowDialog(owner);
            }
            catch (PriraVikException feex)
            {
                Controller.HandleException(feex);
                // Abort tells the caller that the exception was handled here and no answer was
                // given.
                return DialogResult.Abort;
            }
        }

        private void handleAcceptDecline(bool termsAnswer)
        {
            try
            {
                string termNameAccepted = null;
                if (termsType.Equals("ETD"))
                {
                    termNameAccepted = "ETD";
                    systemParametersAdapter.ShippingParams_SaveETDTerms(termsAnswer);
                }
                else if (termsType.Equals("Returns"))
                {
                    termNameAccepted = "Returns";
                    systemParametersAdapter.ShippingParams_SaveIRTerms(termsAnswer);
                }

                // Only "ETD" and "Returns" are saved and logged. Any other type records nothing.
                if (!string.IsNullOrEmpty(termNameAccepted))
                {
                    Logger.LogMessage(Logger.LogLevel.Info, $"{termNameAccepted} Terms",
                       string.Format("{0} Terms and Conditions is {1} by the user {2}", termNameAccepted,
                       termsAnswer ? "accepted" : "declined", DateTime.Now));
                }
            }
            catch (PriraVikException feex)
            {
                Controller.HandleException(feex);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            handleAcceptDecline(true);
        }

        private void btnDecline_Click(object sender, EventArgs e)
        {
            handleAcceptDecline(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                var printDocument = new PrintDocument();
                printDocument.DocumentName = Resources.TERMS_TITLE;
                printDocument.BeginPrint += printDocument_BeginPrint;
                printDocument.PrintPage += printDocument_PrintPage;
                var printDialog = new PrintDialog();
                printDialog.Document = printDocument;
                printDocument.Print();
            }
            catch (PriraVikException feex)
            {
                Controller.HandleException(feex);
            }
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The value returned by Print is kept as the offset where the next page starts. Pages
            // keep printing while it is below TextLength.
            try
            {
                // Print the content of RichTextBox.
                printPage = rtbTerms.Print(printPage, rtbTerms.TextLength, e);

                // Check for more pages
                if (printPage < rtbTerms.TextLength)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
            }
            catch (PriraVikException feex)
            {
                Controller.HandleException(feex);
            }
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // This resets the offset before each print job, so a second print starts again at the
            // first character instead of where the last job stopped.
            printPage = 0;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Accept and Decline both carry DialogResult.OK, so clicking either closes the form.
            // Any other attempt to close is cancelled, so the dialog closes only through its
            // buttons.
            if (DialogResult != DialogResult.OK)

                //User do not want it to exit by default.
                e.Cancel = true;
        }
    }
}
