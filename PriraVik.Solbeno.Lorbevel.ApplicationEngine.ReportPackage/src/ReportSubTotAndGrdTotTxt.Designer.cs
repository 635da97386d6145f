namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    partial class ReportSubTotAndGrdTotTxt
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSubTotAndGrdTotTxt));
            this.dgSubTotAndGrdTotTxt = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDataGridView();
            this.reportDetDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OriginTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel_Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUB_TOT_CHK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GRD_TOT_CHK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SUB_TOT_TEXT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRD_TOT_TXT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uSERIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rEPNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bASETABDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLDNAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sELDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aPPEARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lENGTHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUBTOTALDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gRDTOTALDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fLDHEADDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sUBTXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gRDTXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLDORDERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNITVALDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pAGESKIPDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fLDSEQDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTRECDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tOTTXTDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iNDPERCDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.iNDENDDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tOTENDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dESCRIPLABELDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sORTORDERDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sORTDIRDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATEFLDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fLDNAMETextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tABLEDISPLAYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIELDDISPLAYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oRDERDISPLAYDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tOTALDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSubTotAndGrdTotTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.dgSubTotAndGrdTotTxt);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // dgSubTotAndGrdTotTxt
            // 
            this.dgSubTotAndGrdTotTxt.AllowUserToAddRows = false;
            this.dgSubTotAndGrdTotTxt.AllowUserToDeleteRows = false;
            this.dgSubTotAndGrdTotTxt.AllowUserToResizeRows = false;
            this.dgSubTotAndGrdTotTxt.AutoGenerateColumns = false;
            this.dgSubTotAndGrdTotTxt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSubTotAndGrdTotTxt.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSubTotAndGrdTotTxt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgSubTotAndGrdTotTxt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSubTotAndGrdTotTxt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.OriginTextBoxColumn,
            this.Sel_Field,
            this.SUB_TOT_CHK,
            this.GRD_TOT_CHK,
            this.SUB_TOT_TEXT,
            this.GRD_TOT_TXT,
            this.uSERIDDataGridViewTextBoxColumn,
            this.rEPNAMEDataGridViewTextBoxColumn,
            this.bASETABDataGridViewTextBoxColumn,
            this.fLDNAMEDataGridViewTextBoxColumn,
            this.sELDataGridViewCheckBoxColumn,
            this.aPPEARDataGridViewTextBoxColumn,
            this.lENGTHDataGridViewTextBoxColumn,
            this.sUBTOTALDataGridViewCheckBoxColumn,
            this.gRDTOTALDataGridViewCheckBoxColumn,
            this.fLDHEADDataGridViewTextBoxColumn,
            this.sUBTXTDataGridViewTextBoxColumn,
            this.gRDTXTDataGridViewTextBoxColumn,
            this.fLDORDERDataGridViewTextBoxColumn,
            this.iNITVALDataGridViewTextBoxColumn,
            this.pAGESKIPDataGridViewCheckBoxColumn,
            this.fLDSEQDataGridViewTextBoxColumn,
            this.tOTRECDataGridViewCheckBoxColumn,
            this.tOTTXTDataGridViewTextBoxColumn,
            this.iNDPERCDataGridViewCheckBoxColumn,
            this.iNDENDDataGridViewCheckBoxColumn,
            this.tOTENDDataGridViewTextBoxColumn,
            this.dESCRIPLABELDataGridViewTextBoxColumn,
            this.sORTORDERDataGridViewTextBoxColumn,
            this.sORTDIRDataGridViewTextBoxColumn,
            this.dATEFLDDataGridViewTextBoxColumn,
            this.fLDNAMETextDataGridViewTextBoxColumn,
            this.tABLEDISPLAYDataGridViewTextBoxColumn,
            this.fIELDDISPLAYDataGridViewTextBoxColumn,
            this.oRDERDISPLAYDataGridViewTextBoxColumn,
            this.tOTALDataGridViewCheckBoxColumn});
            this.dgSubTotAndGrdTotTxt.DataSource = this.reportDetDataTableBindingSource;
            resources.ApplyResources(this.dgSubTotAndGrdTotTxt, "dgSubTotAndGrdTotTxt");
            this.dgSubTotAndGrdTotTxt.EnableHeadersVisualStyles = false;
            this.dgSubTotAndGrdTotTxt.MultiSelect = false;
            this.dgSubTotAndGrdTotTxt.Name = "dgSubTotAndGrdTotTxt";
            this.dgSubTotAndGrdTotTxt.ReadOnly = false;
            this.dgSubTotAndGrdTotTxt.RowHeadersVisible = false;
            this.dgSubTotAndGrdTotTxt.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            this.dgSubTotAndGrdTotTxt.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dgSubTotAndGrdTotTxt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSubTotAndGrdTotTxt.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgSubTotAndGrdTotTxt_CellBeginEdit);
            // 
            // reportDetDataTableBindingSource
            // 
            this.reportDetDataTableBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet.ReportDetDataTable);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Column1
            // 
            this.Column1.FillWeight = 20F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // OriginTextBoxColumn
            // 
            this.OriginTextBoxColumn.DataPropertyName = "BASE_TAB";
            this.OriginTextBoxColumn.FillWeight = 70F;
            resources.ApplyResources(this.OriginTextBoxColumn, "OriginTextBoxColumn");
            this.OriginTextBoxColumn.Name = "OriginTextBoxColumn";
            this.OriginTextBoxColumn.ReadOnly = true;
            // 
            // Sel_Field
            // 
            this.Sel_Field.DataPropertyName = "FLD_HEAD";
            this.Sel_Field.FillWeight = 70F;
            resources.ApplyResources(this.Sel_Field, "Sel_Field");
            this.Sel_Field.Name = "Sel_Field";
            this.Sel_Field.ReadOnly = true;
            // 
            // SUB_TOT_CHK
            // 
            this.SUB_TOT_CHK.DataPropertyName = "SUBTOTAL";
            this.SUB_TOT_CHK.FillWeight = 20F;
            resources.ApplyResources(this.SUB_TOT_CHK, "SUB_TOT_CHK");
            this.SUB_TOT_CHK.Name = "SUB_TOT_CHK";
            this.SUB_TOT_CHK.ReadOnly = true;
            // 
            // GRD_TOT_CHK
            // 
            this.GRD_TOT_CHK.DataPropertyName = "GRDTOTAL";
            this.GRD_TOT_CHK.FillWeight = 20F;
            resources.ApplyResources(this.GRD_TOT_CHK, "GRD_TOT_CHK");
            this.GRD_TOT_CHK.Name = "GRD_TOT_CHK";
            this.GRD_TOT_CHK.ReadOnly = true;
            // 
            // SUB_TOT_TEXT
            // 
            this.SUB_TOT_TEXT.DataPropertyName = "SUB_TXT";
            this.SUB_TOT_TEXT.FillWeight = 80F;
            resources.ApplyResources(this.SUB_TOT_TEXT, "SUB_TOT_TEXT");
            this.SUB_TOT_TEXT.MaxInputLength = 20;
            this.SUB_TOT_TEXT.Name = "SUB_TOT_TEXT";
            // 
            // GRD_TOT_TXT
            // 
            this.GRD_TOT_TXT.DataPropertyName = "GRD_TXT";
            this.GRD_TOT_TXT.FillWeight = 80F;
            resources.ApplyResources(this.GRD_TOT_TXT, "GRD_TOT_TXT");
            this.GRD_TOT_TXT.MaxInputLength = 20;
            this.GRD_TOT_TXT.Name = "GRD_TOT_TXT";
            // 
            // uSERIDDataGridViewTextBoxColumn
            // 
            this.uSERIDDataGridViewTextBoxColumn.DataPropertyName = "USERID";
            resources.ApplyResources(this.uSERIDDataGridViewTextBoxColumn, "uSERIDDataGridViewTextBoxColumn");
            this.uSERIDDataGridViewTextBoxColumn.Name = "uSERIDDataGridViewTextBoxColumn";
            // 
            // rEPNAMEDataGridViewTextBoxColumn
            // 
            this.rEPNAMEDataGridViewTextBoxColumn.DataPropertyName = "REPNAME";
            resources.ApplyResources(this.rEPNAMEDataGridViewTextBoxColumn, "rEPNAMEDataGridViewTextBoxColumn");
            this.rEPNAMEDataGridViewTextBoxColumn.Name = "rEPNAMEDataGridViewTextBoxColumn";
            // 
            // bASETABDataGridViewTextBoxColumn
            // 
            this.bASETABDataGridViewTextBoxColumn.DataPropertyName = "BASE_TAB";
            resources.ApplyResources(this.bASETABDataGridViewTextBoxColumn, "bASETABDataGridViewTextBoxColumn");
            this.bASETABDataGridViewTextBoxColumn.Name = "bASETABDataGridViewTextBoxColumn";
            // 
            // fLDNAMEDataGridViewTextBoxColumn
            // 
            this.fLDNAMEDataGridViewTextBoxColumn.DataPropertyName = "FLD_NAME";
            resources.ApplyResources(this.fLDNAMEDataGridViewTextBoxColumn, "fLDNAMEDataGridViewTextBoxColumn");
            this.fLDNAMEDataGridViewTextBoxColumn.Name = "fLDNAMEDataGridViewTextBoxColumn";
            // 
            // sELDataGridViewCheckBoxColumn
            // 
            this.sELDataGridViewCheckBoxColumn.DataPropertyName = "SEL";
            resources.ApplyResources(this.sELDataGridViewCheckBoxColumn, "sELDataGridViewCheckBoxColumn");
            this.sELDataGridViewCheckBoxColumn.Name = "sELDataGridViewCheckBoxColumn";
            // 
            // aPPEARDataGridViewTextBoxColumn
            // 
            this.aPPEARDataGridViewTextBoxColumn.DataPropertyName = "APPEAR";
            resources.ApplyResources(this.aPPEARDataGridViewTextBoxColumn, "aPPEARDataGridViewTextBoxColumn");
            this.aPPEARDataGridViewTextBoxColumn.Name = "aPPEARDataGridViewTextBoxColumn";
            // 
            // lENGTHDataGridViewTextBoxColumn
            // 
            this.lENGTHDataGridViewTextBoxColumn.DataPropertyName = "LENGTH";
            resources.ApplyResources(this.lENGTHDataGridViewTextBoxColumn, "lENGTHDataGridViewTextBoxColumn");
            this.lENGTHDataGridViewTextBoxColumn.Name = "lENGTHDataGridViewTextBoxColumn";
            // 
            // sUBTOTALDataGridViewCheckBoxColumn
            // 
            this.sUBTOTALDataGridViewCheckBoxColumn.DataPropertyName = "SUBTOTAL";
            resources.ApplyResources(this.sUBTOTALDataGridViewCheckBoxColumn, "sUBTOTALDataGridViewCheckBoxColumn");
            this.sUBTOTALDataGridViewCheckBoxColumn.Name = "sUBTOTALDataGridViewCheckBoxColumn";
            // 
            // gRDTOTALDataGridViewCheckBoxColumn
            // 
            this.gRDTOTALDataGridViewCheckBoxColumn.DataPropertyName = "GRDTOTAL";
            resources.ApplyResources(this.gRDTOTALDataGridViewCheckBoxColumn, "gRDTOTALDataGridViewCheckBoxColumn");
            this.gRDTOTALDataGridViewCheckBoxColumn.Name = "gRDTOTALDataGridViewCheckBoxColumn";
            // 
            // fLDHEADDataGridViewTextBoxColumn
            // 
            this.fLDHEADDataGridViewTextBoxColumn.DataPropertyName = "FLD_HEAD";
            resources.ApplyResources(this.fLDHEADDataGridViewTextBoxColumn, "fLDHEADDataGridViewTextBoxColumn");
            this.fLDHEADDataGridViewTextBoxColumn.Name = "fLDHEADDataGridViewTextBoxColumn";
            // 
            // sUBTXTDataGridViewTextBoxColumn
            // 
            this.sUBTXTDataGridViewTextBoxColumn.DataPropertyName = "SUB_TXT";
            resources.ApplyResources(this.sUBTXTDataGridViewTextBoxColumn, "sUBTXTDataGridViewTextBoxColumn");
            this.sUBTXTDataGridViewTextBoxColumn.Name = "sUBTXTDataGridViewTextBoxColumn";
            // 
            // gRDTXTDataGridViewTextBoxColumn
            // 
            this.gRDTXTDataGridViewTextBoxColumn.DataPropertyName = "GRD_TXT";
            resources.ApplyResources(this.gRDTXTDataGridViewTextBoxColumn, "gRDTXTDataGridViewTextBoxColumn");
            this.gRDTXTDataGridViewTextBoxColumn.Name = "gRDTXTDataGridViewTextBoxColumn";
            // 
            // fLDORDERDataGridViewTextBoxColumn
            // 
            this.fLDORDERDataGridViewTextBoxColumn.DataPropertyName = "FLD_ORDER";
            resources.ApplyResources(this.fLDORDERDataGridViewTextBoxColumn, "fLDORDERDataGridViewTextBoxColumn");
            this.fLDORDERDataGridViewTextBoxColumn.Name = "fLDORDERDataGridViewTextBoxColumn";
            // 
            // iNITVALDataGridViewTextBoxColumn
            // 
            this.iNITVALDataGridViewTextBoxColumn.DataPropertyName = "INIT_VAL";
            resources.ApplyResources(this.iNITVALDataGridViewTextBoxColumn, "iNITVALDataGridViewTextBoxColumn");
            this.iNITVALDataGridViewTextBoxColumn.Name = "iNITVALDataGridViewTextBoxColumn";
            // 
            // pAGESKIPDataGridViewCheckBoxColumn
            // 
            this.pAGESKIPDataGridViewCheckBoxColumn.DataPropertyName = "PAGESKIP";
            resources.ApplyResources(this.pAGESKIPDataGridViewCheckBoxColumn, "pAGESKIPDataGridViewCheckBoxColumn");
            this.pAGESKIPDataGridViewCheckBoxColumn.Name = "pAGESKIPDataGridViewCheckBoxColumn";
            // 
            // fLDSEQDataGridViewTextBoxColumn
            // 
            this.fLDSEQDataGridViewTextBoxColumn.DataPropertyName = "FLD_SEQ";
            resources.ApplyResources(this.fLDSEQDataGridViewTextBoxColumn, "fLDSEQDataGridViewTextBoxColumn");
            this.fLDSEQDataGridViewTextBoxColumn.Name = "fLDSEQDataGridViewTextBoxColumn";
            // 
            // tOTRECDataGridViewCheckBoxColumn
            // 
            this.tOTRECDataGridViewCheckBoxColumn.DataPropertyName = "TOT_REC";
            resources.ApplyResources(this.tOTRECDataGridViewCheckBoxColumn, "tOTRECDataGridViewCheckBoxColumn");
            this.tOTRECDataGridViewCheckBoxColumn.Name = "tOTRECDataGridViewCheckBoxColumn";
            // 
            // tOTTXTDataGridViewTextBoxColumn
            // 
            this.tOTTXTDataGridViewTextBoxColumn.DataPropertyName = "TOT_TXT";
            resources.ApplyResources(this.tOTTXTDataGridViewTextBoxColumn, "tOTTXTDataGridViewTextBoxColumn");
            this.tOTTXTDataGridViewTextBoxColumn.Name = "tOTTXTDataGridViewTextBoxColumn";
            // 
            // iNDPERCDataGridViewCheckBoxColumn
            // 
            this.iNDPERCDataGridViewCheckBoxColumn.DataPropertyName = "IND_PERC";
            resources.ApplyResources(this.iNDPERCDataGridViewCheckBoxColumn, "iNDPERCDataGridViewCheckBoxColumn");
            this.iNDPERCDataGridViewCheckBoxColumn.Name = "iNDPERCDataGridViewCheckBoxColumn";
            // 
            // iNDENDDataGridViewCheckBoxColumn
            // 
            this.iNDENDDataGridViewCheckBoxColumn.DataPropertyName = "IND_END";
            resources.ApplyResources(this.iNDENDDataGridViewCheckBoxColumn, "iNDENDDataGridViewCheckBoxColumn");
            this.iNDENDDataGridViewCheckBoxColumn.Name = "iNDENDDataGridViewCheckBoxColumn";
            // 
            // tOTENDDataGridViewTextBoxColumn
            // 
            this.tOTENDDataGridViewTextBoxColumn.DataPropertyName = "TOT_END";
            resources.ApplyResources(this.tOTENDDataGridViewTextBoxColumn, "tOTENDDataGridViewTextBoxColumn");
            this.tOTENDDataGridViewTextBoxColumn.Name = "tOTENDDataGridViewTextBoxColumn";
            // 
            // dESCRIPLABELDataGridViewTextBoxColumn
            // 
            this.dESCRIPLABELDataGridViewTextBoxColumn.DataPropertyName = "DESCRIP_LABEL";
            resources.ApplyResources(this.dESCRIPLABELDataGridViewTextBoxColumn, "dESCRIPLABELDataGridViewTextBoxColumn");
            this.dESCRIPLABELDataGridViewTextBoxColumn.Name = "dESCRIPLABELDataGridViewTextBoxColumn";
            // 
            // sORTORDERDataGridViewTextBoxColumn
            // 
            this.sORTORDERDataGridViewTextBoxColumn.DataPropertyName = "SORT_ORDER";
            resources.ApplyResources(this.sORTORDERDataGridViewTextBoxColumn, "sORTORDERDataGridViewTextBoxColumn");
            this.sORTORDERDataGridViewTextBoxColumn.Name = "sORTORDERDataGridViewTextBoxColumn";
            // 
            // sORTDIRDataGridViewTextBoxColumn
            // 
            this.sORTDIRDataGridViewTextBoxColumn.DataPropertyName = "SORT_DIR";
            resources.ApplyResources(this.sORTDIRDataGridViewTextBoxColumn, "sORTDIRDataGridViewTextBoxColumn");
            this.sORTDIRDataGridViewTextBoxColumn.Name = "sORTDIRDataGridViewTextBoxColumn";
            // 
            // dATEFLDDataGridViewTextBoxColumn
            // 
            this.dATEFLDDataGridViewTextBoxColumn.DataPropertyName = "DATE_FLD";
            resources.ApplyResources(this.dATEFLDDataGridViewTextBoxColumn, "dATEFLDDataGridViewTextBoxColumn");
            this.dATEFLDDataGridViewTextBoxColumn.Name = "dATEFLDDataGridViewTextBoxColumn";
            // 
            // fLDNAMETextDataGridViewTextBoxColumn
            // 
            this.fLDNAMETextDataGridViewTextBoxColumn.DataPropertyName = "FLD_NAME_Text";
            resources.ApplyResources(this.fLDNAMETextDataGridViewTextBoxColumn, "fLDNAMETextDataGridViewTextBoxColumn");
            this.fLDNAMETextDataGridViewTextBoxColumn.Name = "fLDNAMETextDataGridViewTextBoxColumn";
            // 
            // tABLEDISPLAYDataGridViewTextBoxColumn
            // 
            this.tABLEDISPLAYDataGridViewTextBoxColumn.DataPropertyName = "TABLE_DISPLAY";
            resources.ApplyResources(this.tABLEDISPLAYDataGridViewTextBoxColumn, "tABLEDISPLAYDataGridViewTextBoxColumn");
            this.tABLEDISPLAYDataGridViewTextBoxColumn.Name = "tABLEDISPLAYDataGridViewTextBoxColumn";
            // 
            // fIELDDISPLAYDataGridViewTextBoxColumn
            // 
            this.fIELDDISPLAYDataGridViewTextBoxColumn.DataPropertyName = "FIELD_DISPLAY";
            resources.ApplyResources(this.fIELDDISPLAYDataGridViewTextBoxColumn, "fIELDDISPLAYDataGridViewTextBoxColumn");
            this.fIELDDISPLAYDataGridViewTextBoxColumn.Name = "fIELDDISPLAYDataGridViewTextBoxColumn";
            // 
            // oRDERDISPLAYDataGridViewTextBoxColumn
            // 
            this.oRDERDISPLAYDataGridViewTextBoxColumn.DataPropertyName = "ORDER_DISPLAY";
            resources.ApplyResources(this.oRDERDISPLAYDataGridViewTextBoxColumn, "oRDERDISPLAYDataGridViewTextBoxColumn");
            this.oRDERDISPLAYDataGridViewTextBoxColumn.Name = "oRDERDISPLAYDataGridViewTextBoxColumn";
            // 
            // tOTALDataGridViewCheckBoxColumn
            // 
            this.tOTALDataGridViewCheckBoxColumn.DataPropertyName = "TOTAL";
            resources.ApplyResources(this.tOTALDataGridViewCheckBoxColumn, "tOTALDataGridViewCheckBoxColumn");
            this.tOTALDataGridViewCheckBoxColumn.Name = "tOTALDataGridViewCheckBoxColumn";
            // 
            // ReportSubTotAndGrdTotTxt
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Name = "ReportSubTotAndGrdTotTxt";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSubTotAndGrdTotTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnCancel;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnOK;
        private System.Windows.Forms.BindingSource reportDetDataTableBindingSource;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDataGridView dgSubTotAndGrdTotTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OriginTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sel_Field;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SUB_TOT_CHK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GRD_TOT_CHK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUB_TOT_TEXT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRD_TOT_TXT;
        private System.Windows.Forms.DataGridViewTextBoxColumn uSERIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rEPNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bASETABDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDNAMEDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sELDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aPPEARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lENGTHDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn sUBTOTALDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gRDTOTALDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDHEADDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sUBTXTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gRDTXTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDORDERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iNITVALDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pAGESKIPDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDSEQDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tOTRECDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTTXTDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iNDPERCDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn iNDENDDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tOTENDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dESCRIPLABELDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sORTORDERDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sORTDIRDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dATEFLDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fLDNAMETextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tABLEDISPLAYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIELDDISPLAYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn oRDERDISPLAYDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tOTALDataGridViewCheckBoxColumn;

    }
}
