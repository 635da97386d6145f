namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class TermsAndConditions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TermsAndConditions));
            this.rtbTerms = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox();
            this.btnPrint = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnDecline = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnAccept = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAccept);
            this.pnlButtons.Controls.Add(this.btnDecline);
            this.pnlButtons.Controls.Add(this.btnPrint);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.rtbTerms);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // rtbTerms
            // 
            this.rtbTerms.BackColor = System.Drawing.Color.White;
            this.rtbTerms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtbTerms, "rtbTerms");
            this.rtbTerms.Name = "rtbTerms";
            this.rtbTerms.ReadOnly = true;
            this.rtbTerms.ShortcutsEnabled = false;
            this.rtbTerms.TabStop = false;
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDecline
            // 
            resources.ApplyResources(this.btnDecline, "btnDecline");
            this.btnDecline.BackColor = System.Drawing.Color.White;
            this.btnDecline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDecline.ForeColor = System.Drawing.Color.White;
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Click += new System.EventHandler(this.btnDecline_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.BackColor = System.Drawing.Color.White;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.ForeColor = System.Drawing.Color.White;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // TermsAndConditions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TermsAndConditions";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox rtbTerms;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnAccept;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnDecline;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnPrint;
    }
}
