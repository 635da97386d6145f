namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class ETDPsduMessagePopup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETDPsduMessagePopup));
            this.rtbHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox();
            this.pnlRbOptions = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.rbOption3 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbOption2 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbOption1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.btnOk = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.lbVirusDocs = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikListBox();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlRbOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnOk);
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.Controls.Add(this.lbVirusDocs);
            this.pnlContent.Controls.Add(this.rtbHeader);
            // 
            // rtbHeader
            // 
            this.rtbHeader.BackColor = System.Drawing.Color.White;
            this.rtbHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbHeader, "rtbHeader");
            this.rtbHeader.Name = "rtbHeader";
            this.rtbHeader.ReadOnly = true;
            // 
            // pnlRbOptions
            // 
            resources.ApplyResources(this.pnlRbOptions, "pnlRbOptions");
            this.pnlRbOptions.Controls.Add(this.rbOption3);
            this.pnlRbOptions.Controls.Add(this.rbOption2);
            this.pnlRbOptions.Controls.Add(this.rbOption1);
            this.pnlRbOptions.Name = "pnlRbOptions";
            // 
            // rbOption3
            // 
            resources.ApplyResources(this.rbOption3, "rbOption3");
            this.rbOption3.Name = "rbOption3";
            this.rbOption3.TabStop = true;
            this.rbOption3.UseVisualStyleBackColor = true;
            // 
            // rbOption2
            // 
            resources.ApplyResources(this.rbOption2, "rbOption2");
            this.rbOption2.Name = "rbOption2";
            this.rbOption2.TabStop = true;
            this.rbOption2.UseVisualStyleBackColor = true;
            // 
            // rbOption1
            // 
            resources.ApplyResources(this.rbOption1, "rbOption1");
            this.rbOption1.Checked = true;
            this.rbOption1.Name = "rbOption1";
            this.rbOption1.TabStop = true;
            this.rbOption1.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lbVirusDocs
            // 
            resources.ApplyResources(this.lbVirusDocs, "lbVirusDocs");
            this.lbVirusDocs.FormattingEnabled = true;
            this.lbVirusDocs.Name = "lbVirusDocs";
            // 
            // ETDPsduMessagePopup
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelMessageEnabled = false;
            this.ControlBox = false;
            this.Controls.Add(this.pnlRbOptions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ETDPsduMessagePopup";
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.Controls.SetChildIndex(this.pnlRbOptions, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlRbOptions.ResumeLayout(false);
            this.pnlRbOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected Controls.PriraVikPanel pnlRbOptions;
        protected Controls.PriraVikRadioButton rbOption3;
        protected Controls.PriraVikRadioButton rbOption2;
        protected Controls.PriraVikRadioButton rbOption1;
        protected Controls.PriraVikRichTextBox rtbHeader;
        protected Controls.PriraVikButton btnOk;
        protected Controls.PriraVikListBox lbVirusDocs;
    }
}
