namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class CommStatusDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommStatusDialog));
            this.cancelButton = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.commProgressBar = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikProgressBar();
            this.message = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.tntDownloadLabel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.cancelButton);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.tntDownloadLabel);
            this.pnlContent.Controls.Add(this.message);
            this.pnlContent.Controls.Add(this.commProgressBar);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.White;
            this.cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // commProgressBar
            // 
            resources.ApplyResources(this.commProgressBar, "commProgressBar");
            this.commProgressBar.Name = "commProgressBar";
            this.commProgressBar.ProgressBarColor = System.Drawing.Color.Blue;
            this.commProgressBar.Click += new System.EventHandler(this.commProgressBar_Click);
            // 
            // message
            // 
            resources.ApplyResources(this.message, "message");
            this.message.GlossaryId = null;
            this.message.Name = "message";
            this.message.ParentControl = this.pnlContent;
            // 
            // tntDownloadLabel
            // 
            resources.ApplyResources(this.tntDownloadLabel, "tntDownloadLabel");
            this.tntDownloadLabel.Name = "tntDownloadLabel";
            this.tntDownloadLabel.ParentControl = this.pnlContent;
            // 
            // CommStatusDialog
            // 
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "CommStatusDialog";
            this.VisibleChanged += new System.EventHandler(this.CommStatusDialog_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommStatusDialog_KeyDown);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton cancelButton;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikProgressBar commProgressBar;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel message;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel tntDownloadLabel;
    }
}
