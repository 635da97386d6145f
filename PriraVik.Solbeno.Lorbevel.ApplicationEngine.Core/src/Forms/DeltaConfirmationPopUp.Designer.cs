namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class DeltaConfirmationPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeltaConfirmationPopUp));
            this.priraVikEllipseButtonYes = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikEllipseButtonRemind = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikEllipseButtonCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.iconQuestion = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPictureBox();
            this.priraVikRichTextBoxMessage = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.priraVikEllipseButtonCancel);
            this.pnlButtons.Controls.Add(this.priraVikEllipseButtonRemind);
            this.pnlButtons.Controls.Add(this.priraVikEllipseButtonYes);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.priraVikRichTextBoxMessage);
            this.pnlContent.Controls.Add(this.iconQuestion);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // priraVikEllipseButtonYes
            // 
            resources.ApplyResources(this.priraVikEllipseButtonYes, "priraVikEllipseButtonYes");
            this.priraVikEllipseButtonYes.BackColor = System.Drawing.Color.White;
            this.priraVikEllipseButtonYes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priraVikEllipseButtonYes.Name = "priraVikEllipseButtonYes";
            this.priraVikEllipseButtonYes.Click += new System.EventHandler(this.priraVikEllipseButtonYes_Click);
            // 
            // priraVikEllipseButtonRemind
            // 
            resources.ApplyResources(this.priraVikEllipseButtonRemind, "priraVikEllipseButtonRemind");
            this.priraVikEllipseButtonRemind.BackColor = System.Drawing.Color.White;
            this.priraVikEllipseButtonRemind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priraVikEllipseButtonRemind.Name = "priraVikEllipseButtonRemind";
            this.priraVikEllipseButtonRemind.Click += new System.EventHandler(this.priraVikEllipseButtonRemind_Click);
            // 
            // priraVikEllipseButtonCancel
            // 
            resources.ApplyResources(this.priraVikEllipseButtonCancel, "priraVikEllipseButtonCancel");
            this.priraVikEllipseButtonCancel.BackColor = System.Drawing.Color.White;
            this.priraVikEllipseButtonCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.priraVikEllipseButtonCancel.Name = "priraVikEllipseButtonCancel";
            this.priraVikEllipseButtonCancel.Click += new System.EventHandler(this.priraVikEllipseButtonCancel_Click);
            // 
            // iconQuestion
            // 
            resources.ApplyResources(this.iconQuestion, "iconQuestion");
            this.iconQuestion.Name = "iconQuestion";
            this.iconQuestion.TabStop = false;
            // 
            // priraVikRichTextBoxMessage
            // 
            this.priraVikRichTextBoxMessage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.priraVikRichTextBoxMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.priraVikRichTextBoxMessage, "priraVikRichTextBoxMessage");
            this.priraVikRichTextBoxMessage.Name = "priraVikRichTextBoxMessage";
            this.priraVikRichTextBoxMessage.ReadOnly = true;
            this.priraVikRichTextBoxMessage.TabStop = false;
            // 
            // DeltaConfirmationPopUp
            // 
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Name = "DeltaConfirmationPopUp";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton priraVikEllipseButtonYes;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton priraVikEllipseButtonCancel;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton priraVikEllipseButtonRemind;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPictureBox iconQuestion;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox priraVikRichTextBoxMessage;
    }
}
