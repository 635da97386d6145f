namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    partial class DataCriteria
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCriteria));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikPanel1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.btnSelect = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.rbOr = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbAnd = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbNot = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbLess = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbGreater = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbContains = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbEquals = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.dgDataCriteria = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDataGridView();
            this.FLD_NAME_Text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLDHEADDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNITVALDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_ORDER = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ascend = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sortCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportDetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.epError = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikErrorProvider(this.components);
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.priraVikPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortCodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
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
            this.pnlContent.Controls.Add(this.dgDataCriteria);
            this.pnlContent.Controls.Add(this.priraVikPanel1);
            resources.ApplyResources(this.pnlContent, "pnlContent");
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
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // priraVikPanel1
            // 
            this.priraVikPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.priraVikPanel1.Controls.Add(this.btnSelect);
            this.priraVikPanel1.Controls.Add(this.rbOr);
            this.priraVikPanel1.Controls.Add(this.rbAnd);
            this.priraVikPanel1.Controls.Add(this.rbNot);
            this.priraVikPanel1.Controls.Add(this.rbLess);
            this.priraVikPanel1.Controls.Add(this.rbGreater);
            this.priraVikPanel1.Controls.Add(this.rbContains);
            this.priraVikPanel1.Controls.Add(this.rbEquals);
            resources.ApplyResources(this.priraVikPanel1, "priraVikPanel1");
            this.priraVikPanel1.Name = "priraVikPanel1";
            // 
            // btnSelect
            // 
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // rbOr
            // 
            resources.ApplyResources(this.rbOr, "rbOr");
            this.rbOr.Name = "rbOr";
            this.rbOr.UseVisualStyleBackColor = true;
            // 
            // rbAnd
            // 
            resources.ApplyResources(this.rbAnd, "rbAnd");
            this.rbAnd.Name = "rbAnd";
            this.rbAnd.UseVisualStyleBackColor = true;
            // 
            // rbNot
            // 
            resources.ApplyResources(this.rbNot, "rbNot");
            this.rbNot.Name = "rbNot";
            this.rbNot.UseVisualStyleBackColor = true;
            // 
            // rbLess
            // 
            resources.ApplyResources(this.rbLess, "rbLess");
            this.rbLess.Name = "rbLess";
            this.rbLess.UseVisualStyleBackColor = true;
            // 
            // rbGreater
            // 
            resources.ApplyResources(this.rbGreater, "rbGreater");
            this.rbGreater.Name = "rbGreater";
            this.rbGreater.UseVisualStyleBackColor = true;
            // 
            // rbContains
            // 
            resources.ApplyResources(this.rbContains, "rbContains");
            this.rbContains.Name = "rbContains";
            this.rbContains.UseVisualStyleBackColor = true;
            // 
            // rbEquals
            // 
            this.rbEquals.Checked = true;
            resources.ApplyResources(this.rbEquals, "rbEquals");
            this.rbEquals.Name = "rbEquals";
            this.rbEquals.TabStop = true;
            this.rbEquals.UseVisualStyleBackColor = true;
            // 
            // dgDataCriteria
            // 
            this.dgDataCriteria.AllowUserToAddRows = false;
            this.dgDataCriteria.AllowUserToDeleteRows = false;
            this.dgDataCriteria.AllowUserToResizeRows = false;
            this.dgDataCriteria.AutoGenerateColumns = false;
            this.dgDataCriteria.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDataCriteria.BackgroundColor = System.Drawing.Color.White;
            this.dgDataCriteria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDataCriteria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FLD_NAME_Text,
            this.fLDHEADDataGridViewTextBoxColumn,
            this.iNITVALDataGridViewTextBoxColumn,
            this.FLD_ORDER,
            this.sortorder,
            this.ascend});
            this.dgDataCriteria.DataSource = this.reportDetBindingSource;
            this.dgDataCriteria.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            resources.ApplyResources(this.dgDataCriteria, "dgDataCriteria");
            this.dgDataCriteria.MultiSelect = false;
            this.dgDataCriteria.Name = "dgDataCriteria";
            this.dgDataCriteria.ReadOnly = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDataCriteria.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDataCriteria.RowHeadersVisible = false;
            this.dgDataCriteria.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.dgDataCriteria.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgDataCriteria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDataCriteria.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgDataCriteria_CellValueChanged);
            this.dgDataCriteria.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgDataCriteria_DataError);
            // 
            // FLD_NAME_Text
            // 
            this.FLD_NAME_Text.DataPropertyName = "FLD_NAME_Text";
            resources.ApplyResources(this.FLD_NAME_Text, "FLD_NAME_Text");
            this.FLD_NAME_Text.Name = "FLD_NAME_Text";
            // 
            // fLDHEADDataGridViewTextBoxColumn
            // 
            this.fLDHEADDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fLDHEADDataGridViewTextBoxColumn.DataPropertyName = "FLD_HEAD";
            resources.ApplyResources(this.fLDHEADDataGridViewTextBoxColumn, "fLDHEADDataGridViewTextBoxColumn");
            this.fLDHEADDataGridViewTextBoxColumn.Name = "fLDHEADDataGridViewTextBoxColumn";
            this.fLDHEADDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iNITVALDataGridViewTextBoxColumn
            // 
            this.iNITVALDataGridViewTextBoxColumn.DataPropertyName = "INIT_VAL";
            resources.ApplyResources(this.iNITVALDataGridViewTextBoxColumn, "iNITVALDataGridViewTextBoxColumn");
            this.iNITVALDataGridViewTextBoxColumn.Name = "iNITVALDataGridViewTextBoxColumn";
            // 
            // FLD_ORDER
            // 
            this.FLD_ORDER.DataPropertyName = "FLD_ORDER";
            resources.ApplyResources(this.FLD_ORDER, "FLD_ORDER");
            this.FLD_ORDER.Name = "FLD_ORDER";
            // 
            // sortorder
            // 
            this.sortorder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sortorder.DataPropertyName = "SORT_ORDER";
            resources.ApplyResources(this.sortorder, "sortorder");
            this.sortorder.MaxInputLength = 2;
            this.sortorder.Name = "sortorder";
            // 
            // ascend
            // 
            this.ascend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ascend.DataPropertyName = "SORT_DIR";
            this.ascend.DataSource = this.sortCodeBindingSource;
            this.ascend.DisplayMember = "DESCRIP";
            resources.ApplyResources(this.ascend, "ascend");
            this.ascend.Name = "ascend";
            this.ascend.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ascend.ValueMember = "ID";
            // 
            // sortCodeBindingSource
            // 
            this.sortCodeBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.SortDirDataTable);
            // 
            // reportDetBindingSource
            // 
            this.reportDetBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable);
            // 
            // epError
            // 
            this.epError.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.epError.ContainerControl = this;
            // 
            // DataCriteria
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "DataCriteria";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.priraVikPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortCodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Core.Controls.PriraVikButton btnOK;
        private Core.Controls.PriraVikButton btnCancel;
        private Core.Controls.PriraVikPanel priraVikPanel1;
        private Core.Controls.PriraVikDataGridView dgDataCriteria;
        private System.Windows.Forms.BindingSource reportDetBindingSource;
        private Core.Controls.PriraVikButton btnSelect;
        private Core.Controls.PriraVikRadioButton rbOr;
        private Core.Controls.PriraVikRadioButton rbAnd;
        private Core.Controls.PriraVikRadioButton rbNot;
        private Core.Controls.PriraVikRadioButton rbLess;
        private Core.Controls.PriraVikRadioButton rbGreater;
        private Core.Controls.PriraVikRadioButton rbContains;
        private Core.Controls.PriraVikRadioButton rbEquals;
        private System.Windows.Forms.BindingSource sortCodeBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NAME_Text;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDHEADDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNITVALDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_ORDER;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortorder;
        private System.Windows.Forms.DataGridViewComboBoxColumn ascend;
        private Core.Controls.PriraVikErrorProvider epError;
    }
}
