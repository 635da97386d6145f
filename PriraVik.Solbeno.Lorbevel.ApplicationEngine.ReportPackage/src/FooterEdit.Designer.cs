namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System;
    partial class FooterEdit
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbDescription;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtFooter;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtTitle;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtReport;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbTitle;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbReport;

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnOK;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnCancel;

        private System.Windows.Forms.BindingSource repFooterDataTableBindingSource;
        #endregion Private Fields

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FooterEdit));
            this.lbDescription = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.txtFooter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.repFooterDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.txtReport = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.lbTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lbReport = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repFooterDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.lbDescription);
            this.pnlContent.Controls.Add(this.txtFooter);
            this.pnlContent.Controls.Add(this.txtTitle);
            this.pnlContent.Controls.Add(this.txtReport);
            this.pnlContent.Controls.Add(this.lbTitle);
            this.pnlContent.Controls.Add(this.lbReport);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // lbDescription
            // 
            resources.ApplyResources(this.lbDescription, "lbDescription");
            this.lbDescription.GlossaryId = null;
            this.lbDescription.Name = "lbDescription";
            // 
            // txtFooter
            // 
            this.txtFooter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.repFooterDataTableBindingSource, "F_FOOTER", true));
            resources.ApplyResources(this.txtFooter, "txtFooter");
            this.txtFooter.Name = "txtFooter";
            // 
            // repFooterDataTableBindingSource
            // 
            this.repFooterDataTableBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepFooterDataTable);
            // 
            // txtTitle
            // 
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            // 
            // txtReport
            // 
            resources.ApplyResources(this.txtReport, "txtReport");
            this.txtReport.Name = "txtReport";
            this.txtReport.ReadOnly = true;
            // 
            // lbTitle
            // 
            resources.ApplyResources(this.lbTitle, "lbTitle");
            this.lbTitle.GlossaryId = null;
            this.lbTitle.Name = "lbTitle";
            // 
            // lbReport
            // 
            resources.ApplyResources(this.lbReport, "lbReport");
            this.lbReport.GlossaryId = null;
            this.lbReport.Name = "lbReport";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FooterEdit
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "FooterEdit";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repFooterDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
