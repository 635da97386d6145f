namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System;
    partial class HeaderEdit
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox priraVikTextBox1;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbTitle;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbReport;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtHeader;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnOK;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnCancel;
        private System.Windows.Forms.BindingSource repHeaderDataTableBindingSource;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lbDescription;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtTitle;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox txtReport;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeaderEdit));
            this.priraVikTextBox1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.lbReport = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lbTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.txtHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.repHeaderDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.lbDescription = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.txtTitle = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.txtReport = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repHeaderDataTableBindingSource)).BeginInit();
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
            this.pnlContent.Controls.Add(this.txtHeader);
            this.pnlContent.Controls.Add(this.txtTitle);
            this.pnlContent.Controls.Add(this.txtReport);
            this.pnlContent.Controls.Add(this.lbTitle);
            this.pnlContent.Controls.Add(this.lbReport);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // priraVikTextBox1
            // 
            resources.ApplyResources(this.priraVikTextBox1, "priraVikTextBox1");
            this.priraVikTextBox1.Name = "priraVikTextBox1";
            // 
            // lbReport
            // 
            resources.ApplyResources(this.lbReport, "lbReport");
            this.lbReport.GlossaryId = null;
            this.lbReport.Name = "lbReport";
            // 
            // lbTitle
            // 
            resources.ApplyResources(this.lbTitle, "lbTitle");
            this.lbTitle.GlossaryId = null;
            this.lbTitle.Name = "lbTitle";
            // 
            // txtHeader
            // 
            this.txtHeader.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.repHeaderDataTableBindingSource, "F_HEADER", true));
            resources.ApplyResources(this.txtHeader, "txtHeader");
            this.txtHeader.Name = "txtHeader";
            // 
            // repHeaderDataTableBindingSource
            // 
            this.repHeaderDataTableBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.RepHeaderDataTable);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbDescription
            // 
            resources.ApplyResources(this.lbDescription, "lbDescription");
            this.lbDescription.GlossaryId = null;
            this.lbDescription.Name = "lbDescription";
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
            // HeaderEdit
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "HeaderEdit";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repHeaderDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
