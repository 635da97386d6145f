/*
 * Shows an exception in a modal popup: ShowError keeps the exception, puts a fixed error text and
 * the exception's message in the label, and shows the dialog with or without an owner. The details
 * button shows the exception's full ToString text in a message box, and OK closes the form.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using System;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    /// <summary>
    /// This class handles the exceptions in the application
    /// </summary>
    public class ExceptionForm : PopupFormBase
    {
        #region Private Members

        /// <summary>
        /// Kept by ShowError for detailsButton_Click, so it must be set before the details button
        /// can be used.
        /// </summary>
        Exception except;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ExceptionForm"/> class.
        /// </summary>
        public ExceptionForm(Controller controller) : base(controller)
        {
            InitializeComponent();

        }

        /// <summary>
        /// Shows the dialog
        /// </summary>
        public void ShowError(IWin32Window owner, Exception exception)
        {
            except = exception;
            // The exception must not be null, because its Message is read here; the fixed text and
            // the message are joined by a single newline.
            lblException.Text = string.Format("{0}\n{1}", Resources.EXCEPTION_ERROR_MSG, except.Message);

            // A null owner shows the dialog without an owner window instead of passing null on.
            if (owner == null)
            {
                ShowDialog();
            }
            else
            {
                ShowDialog(owner);
            }
        }

        #endregion

        /// <summary>
        /// Occurs when the OK button is clicked. Closes the form
        /// </summary>
        /// <param name="sender">OK Button</param>
        /// <param name="e">Event getting raised</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close(false);
        }


        /// <summary>
        /// Show more detail button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailsButton_Click(object sender, EventArgs e)
        {
            // ToString includes the exception type, message and stack trace, which the label does
            // not show.
            Utils.ShowMessage(this, except.ToString(), MessageBoxButtons.OK);

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton, so Enter and Esc act like OK; both buttons
        /// carry DialogResult Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionForm));
            this.priraVikGroupBox1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikGroupBox();
            this.lblException = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.detailsButton = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.priraVikGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.detailsButton);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.priraVikGroupBox1);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // priraVikGroupBox1
            // 
            this.priraVikGroupBox1.Controls.Add(this.lblException);
            resources.ApplyResources(this.priraVikGroupBox1, "priraVikGroupBox1");
            this.priraVikGroupBox1.Name = "priraVikGroupBox1";
            this.priraVikGroupBox1.TabStop = false;
            // 
            // lblException
            // 
            this.lblException.GlossaryId = null;
            resources.ApplyResources(this.lblException, "lblException");
            this.lblException.Name = "lblException";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // detailsButton
            // 
            resources.ApplyResources(this.detailsButton, "detailsButton");
            this.detailsButton.BackColor = System.Drawing.Color.White;
            this.detailsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.detailsButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.detailsButton.ForeColor = System.Drawing.Color.White;
            this.detailsButton.Name = "detailsButton";
            this.detailsButton.Click += new System.EventHandler(this.detailsButton_Click);
            // 
            // ExceptionForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "ExceptionForm";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.priraVikGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Controls
        private PriraVikGroupBox priraVikGroupBox1;
        private PriraVikLabel lblException;
        private PriraVikButton btnOK;
        private PriraVikButton detailsButton;

        #endregion
    }
}
