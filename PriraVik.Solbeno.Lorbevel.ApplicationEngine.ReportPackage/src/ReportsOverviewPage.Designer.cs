using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    partial class ReportsOverviewPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsOverviewPage));
            this.priraVikGroupBox1 = new PriraVikGroupBox();
            this.tcReports = new PriraVikTabControl();
            this.tpStandard = new System.Windows.Forms.TabPage();
            this.dgStdReportList = new PriraVikDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reportDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fbStdReportFilter = new PriraVikDataGridViewFilterBar();
            this.tpAdvanced = new System.Windows.Forms.TabPage();
            this.lblClickAdd = new PriraVikLabel();
            this.dgAdvReportList = new PriraVikDataGridView();
            this.tITLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.advReportDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fbAdvReportFilter = new PriraVikDataGridViewFilterBar();
            this.btnOptions = new PriraVikButton();
            this.btnRunReport = new PriraVikButton();
            this.btnAdd = new PriraVikButton();
            this.btnModify = new PriraVikButton();
            this.btnDelete = new PriraVikButton();
            this.uSEFOOTDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rEPORTFORMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIXEDREPORTDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gROUPNRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vISIBILITYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pRINTEODDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dATEFORMATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eXPORTEODDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dESCRIPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dENTRYDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlContent.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.priraVikGroupBox1.SuspendLayout();
            this.tcReports.SuspendLayout();
            this.tpStandard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStdReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbStdReportFilter)).BeginInit();
            this.tpAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAdvReportList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advReportDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbAdvReportFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.priraVikGroupBox1);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnModify);
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnRunReport);
            this.pnlButtons.Controls.Add(this.btnOptions);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // priraVikGroupBox1
            // 
            this.priraVikGroupBox1.BackColor = System.Drawing.Color.White;
            this.priraVikGroupBox1.Controls.Add(this.tcReports);
            resources.ApplyResources(this.priraVikGroupBox1, "priraVikGroupBox1");
            this.priraVikGroupBox1.GlossaryId = null;
            this.priraVikGroupBox1.Name = "priraVikGroupBox1";
            this.priraVikGroupBox1.TabStop = false;
            // 
            // tcReports
            // 
            this.tcReports.Controls.Add(this.tpStandard);
            this.tcReports.Controls.Add(this.tpAdvanced);
            resources.ApplyResources(this.tcReports, "tcReports");
            this.tcReports.Name = "tcReports";
            this.tcReports.SelectedIndex = 0;
            this.tcReports.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcReports_Selected);
            // 
            // tpStandard
            // 
            this.tpStandard.Controls.Add(this.dgStdReportList);
            this.tpStandard.Controls.Add(this.fbStdReportFilter);
            resources.ApplyResources(this.tpStandard, "tpStandard");
            this.tpStandard.Name = "tpStandard";
            this.tpStandard.UseVisualStyleBackColor = true;
            // 
            // dgStdReportList
            // 
            this.dgStdReportList.AllowUserToAddRows = false;
            this.dgStdReportList.AllowUserToDeleteRows = false;
            this.dgStdReportList.AllowUserToResizeRows = false;
            this.dgStdReportList.AutoGenerateColumns = false;
            this.dgStdReportList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgStdReportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgStdReportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStdReportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgStdReportList.DataSource = this.reportDataTableBindingSource;
            resources.ApplyResources(this.dgStdReportList, "dgStdReportList");
            this.dgStdReportList.MultiSelect = false;
            this.dgStdReportList.Name = "dgStdReportList";
            this.dgStdReportList.RowHeadersVisible = false;
            this.dgStdReportList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.dgStdReportList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgStdReportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStdReportList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgStdReportList_CellContentDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "REPNAME_DISPLAY";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // reportDataTableBindingSource
            // 
            this.reportDataTableBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable);
            // 
            // fbStdReportFilter
            // 
            this.fbStdReportFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.fbStdReportFilter, "fbStdReportFilter");
            this.fbStdReportFilter.LinkedGrid = null;
            this.fbStdReportFilter.Name = "fbStdReportFilter";
            // 
            // tpAdvanced
            // 
            this.tpAdvanced.Controls.Add(this.lblClickAdd);
            this.tpAdvanced.Controls.Add(this.dgAdvReportList);
            this.tpAdvanced.Controls.Add(this.fbAdvReportFilter);
            resources.ApplyResources(this.tpAdvanced, "tpAdvanced");
            this.tpAdvanced.Name = "tpAdvanced";
            this.tpAdvanced.UseVisualStyleBackColor = true;
            // 
            // lblClickAdd
            // 
            resources.ApplyResources(this.lblClickAdd, "lblClickAdd");
            this.lblClickAdd.GlossaryId = null;
            this.lblClickAdd.Name = "lblClickAdd";
            this.lblClickAdd.ParentControl = this.tpAdvanced;
            // 
            // dgAdvReportList
            // 
            this.dgAdvReportList.AllowUserToAddRows = false;
            this.dgAdvReportList.AllowUserToDeleteRows = false;
            this.dgAdvReportList.AllowUserToResizeRows = false;
            this.dgAdvReportList.AutoGenerateColumns = false;
            this.dgAdvReportList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgAdvReportList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgAdvReportList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAdvReportList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tITLEDataGridViewTextBoxColumn});
            this.dgAdvReportList.DataSource = this.advReportDataBindingSource;
            resources.ApplyResources(this.dgAdvReportList, "dgAdvReportList");
            this.dgAdvReportList.MultiSelect = false;
            this.dgAdvReportList.Name = "dgAdvReportList";
            this.dgAdvReportList.RowHeadersVisible = false;
            this.dgAdvReportList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.dgAdvReportList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgAdvReportList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAdvReportList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAdvReportList_CellContentDoubleClick);
            // 
            // tITLEDataGridViewTextBoxColumn
            // 
            this.tITLEDataGridViewTextBoxColumn.DataPropertyName = "TITLE";
            resources.ApplyResources(this.tITLEDataGridViewTextBoxColumn, "tITLEDataGridViewTextBoxColumn");
            this.tITLEDataGridViewTextBoxColumn.Name = "tITLEDataGridViewTextBoxColumn";
            this.tITLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // advReportDataBindingSource
            // 
            this.advReportDataBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDataTable);
            // 
            // fbAdvReportFilter
            // 
            this.fbAdvReportFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.fbAdvReportFilter, "fbAdvReportFilter");
            this.fbAdvReportFilter.LinkedGrid = null;
            this.fbAdvReportFilter.Name = "fbAdvReportFilter";
            // 
            // btnOptions
            // 
            this.btnOptions.BackColor = System.Drawing.Color.White;
            this.btnOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnRunReport
            // 
            this.btnRunReport.BackColor = System.Drawing.Color.White;
            this.btnRunReport.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRunReport, "btnRunReport");
            this.btnRunReport.Name = "btnRunReport";
            this.btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.White;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.White;
            this.btnModify.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // uSEFOOTDataGridViewCheckBoxColumn
            // 
            this.uSEFOOTDataGridViewCheckBoxColumn.DataPropertyName = "USE_FOOT";
            this.uSEFOOTDataGridViewCheckBoxColumn.Name = "uSEFOOTDataGridViewCheckBoxColumn";
            this.uSEFOOTDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // rEPORTFORMDataGridViewTextBoxColumn
            // 
            this.rEPORTFORMDataGridViewTextBoxColumn.DataPropertyName = "REPORT_FORM";
            this.rEPORTFORMDataGridViewTextBoxColumn.Name = "rEPORTFORMDataGridViewTextBoxColumn";
            this.rEPORTFORMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fIXEDREPORTDataGridViewCheckBoxColumn
            // 
            this.fIXEDREPORTDataGridViewCheckBoxColumn.DataPropertyName = "FIXED_REPORT";
            this.fIXEDREPORTDataGridViewCheckBoxColumn.Name = "fIXEDREPORTDataGridViewCheckBoxColumn";
            this.fIXEDREPORTDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // gROUPNRDataGridViewTextBoxColumn
            // 
            this.gROUPNRDataGridViewTextBoxColumn.DataPropertyName = "GROUPNR";
            this.gROUPNRDataGridViewTextBoxColumn.Name = "gROUPNRDataGridViewTextBoxColumn";
            this.gROUPNRDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vISIBILITYDataGridViewTextBoxColumn
            // 
            this.vISIBILITYDataGridViewTextBoxColumn.DataPropertyName = "VISIBILITY";
            resources.ApplyResources(this.vISIBILITYDataGridViewTextBoxColumn, "vISIBILITYDataGridViewTextBoxColumn");
            this.vISIBILITYDataGridViewTextBoxColumn.Name = "vISIBILITYDataGridViewTextBoxColumn";
            this.vISIBILITYDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pRINTEODDataGridViewCheckBoxColumn
            // 
            this.pRINTEODDataGridViewCheckBoxColumn.DataPropertyName = "PRINT_EOD";
            this.pRINTEODDataGridViewCheckBoxColumn.Name = "pRINTEODDataGridViewCheckBoxColumn";
            this.pRINTEODDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // dATEFORMATDataGridViewTextBoxColumn
            // 
            this.dATEFORMATDataGridViewTextBoxColumn.DataPropertyName = "DATE_FORMAT";
            this.dATEFORMATDataGridViewTextBoxColumn.Name = "dATEFORMATDataGridViewTextBoxColumn";
            this.dATEFORMATDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // eXPORTEODDataGridViewCheckBoxColumn
            // 
            this.eXPORTEODDataGridViewCheckBoxColumn.DataPropertyName = "EXPORT_EOD";
            this.eXPORTEODDataGridViewCheckBoxColumn.Name = "eXPORTEODDataGridViewCheckBoxColumn";
            this.eXPORTEODDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // dESCRIPDataGridViewTextBoxColumn
            // 
            this.dESCRIPDataGridViewTextBoxColumn.DataPropertyName = "DESCRIP";
            this.dESCRIPDataGridViewTextBoxColumn.Name = "dESCRIPDataGridViewTextBoxColumn";
            this.dESCRIPDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dENTRYDataGridViewCheckBoxColumn
            // 
            this.dENTRYDataGridViewCheckBoxColumn.DataPropertyName = "D_ENTRY";
            this.dENTRYDataGridViewCheckBoxColumn.Name = "dENTRYDataGridViewCheckBoxColumn";
            this.dENTRYDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // ReportsOverviewPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ReportsOverviewPage";
            this.TabMenuItem = TabMenuItems.Reports;
            this.pnlContent.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.priraVikGroupBox1.ResumeLayout(false);
            this.tcReports.ResumeLayout(false);
            this.tpStandard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStdReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbStdReportFilter)).EndInit();
            this.tpAdvanced.ResumeLayout(false);
            this.tpAdvanced.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAdvReportList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advReportDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fbAdvReportFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PriraVikGroupBox priraVikGroupBox1;
        private PriraVikTabControl tcReports;
        private System.Windows.Forms.TabPage tpStandard;
        private System.Windows.Forms.TabPage tpAdvanced;
        private PriraVikDataGridViewFilterBar fbStdReportFilter;
        private PriraVikDataGridView dgAdvReportList;
        private PriraVikDataGridViewFilterBar fbAdvReportFilter;
        private System.Windows.Forms.BindingSource reportDataTableBindingSource;
        private System.Windows.Forms.BindingSource advReportDataBindingSource;
        private PriraVikButton btnOptions;
        private PriraVikButton btnRunReport;
        private PriraVikButton btnDelete;
        private PriraVikButton btnModify;
        private PriraVikButton btnAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn uSEFOOTDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEPORTFORMDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fIXEDREPORTDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gROUPNRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vISIBILITYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pRINTEODDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATEFORMATDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn eXPORTEODDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dESCRIPDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dENTRYDataGridViewCheckBoxColumn;
        private PriraVikDataGridView dgStdReportList;
        private System.Windows.Forms.DataGridViewTextBoxColumn tITLEDataGridViewTextBoxColumn;
        private PriraVikLabel lblClickAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    }
}
