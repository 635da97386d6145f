namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    partial class DateCriteria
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

        #region Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateCriteria));
            this.tbxCriteriaField = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.dateCriteriaBindingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.lblFieldCriteria = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.priraVikPanel1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.rbDeselect = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbMonthly = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbWeekly = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbDaily = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.priraVikLine1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.lblDays = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblFromDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblToDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.priraVikLine2 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.tbxDays = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumberTextBox();
            this.dFromDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput();
            this.dToDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput();
            this.errorProvider1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikErrorProvider(this.components);
            this.btnEndDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.mCEndDate = new System.Windows.Forms.MonthCalendar();
            this.mCStartDate = new System.Windows.Forms.MonthCalendar();
            this.btnStartDate = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateCriteriaBindingBindingSource)).BeginInit();
            this.priraVikPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            // 
            // pnlContent
            // 
            resources.ApplyResources(this.pnlContent, "pnlContent");
            this.pnlContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContent.Controls.Add(this.mCStartDate);
            this.pnlContent.Controls.Add(this.btnStartDate);
            this.pnlContent.Controls.Add(this.mCEndDate);
            this.pnlContent.Controls.Add(this.btnEndDate);
            this.pnlContent.Controls.Add(this.dToDate);
            this.pnlContent.Controls.Add(this.lblToDate);
            this.pnlContent.Controls.Add(this.lblFieldCriteria);
            this.pnlContent.Controls.Add(this.tbxCriteriaField);
            this.pnlContent.Controls.Add(this.tbxDays);
            this.pnlContent.Controls.Add(this.lblDays);
            this.pnlContent.Controls.Add(this.priraVikPanel1);
            this.pnlContent.Controls.Add(this.priraVikLine1);
            this.pnlContent.Controls.Add(this.priraVikLine2);
            this.pnlContent.Controls.Add(this.dFromDate);
            this.pnlContent.Controls.Add(this.lblFromDate);
            this.pnlContent.Click += new System.EventHandler(this.pnlContent_Click);
            // 
            // tbxCriteriaField
            // 
            this.tbxCriteriaField.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dateCriteriaBindingBindingSource, "FldHead", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.tbxCriteriaField, "tbxCriteriaField");
            this.tbxCriteriaField.Name = "tbxCriteriaField";
            this.tbxCriteriaField.ReadOnly = true;
            // 
            // dateCriteriaBindingBindingSource
            // 
            this.dateCriteriaBindingBindingSource.DataSource = typeof(PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report.DateCriteriaControllerBinding);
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
            // lblFieldCriteria
            // 
            this.lblFieldCriteria.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblFieldCriteria, "lblFieldCriteria");
            this.lblFieldCriteria.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFieldCriteria.GlossaryId = null;
            this.lblFieldCriteria.Name = "lblFieldCriteria";
            // 
            // priraVikPanel1
            // 
            this.priraVikPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.priraVikPanel1.Controls.Add(this.rbDeselect);
            this.priraVikPanel1.Controls.Add(this.rbMonthly);
            this.priraVikPanel1.Controls.Add(this.rbWeekly);
            this.priraVikPanel1.Controls.Add(this.rbDaily);
            resources.ApplyResources(this.priraVikPanel1, "priraVikPanel1");
            this.priraVikPanel1.Name = "priraVikPanel1";
            // 
            // rbDeselect
            // 
            this.rbDeselect.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dateCriteriaBindingBindingSource, "DateModeDeselect", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.rbDeselect, "rbDeselect");
            this.rbDeselect.Name = "rbDeselect";
            this.rbDeselect.TabStop = true;
            this.rbDeselect.Tag = "RB_DESELECT";
            this.rbDeselect.UseVisualStyleBackColor = true;
            this.rbDeselect.Click += new System.EventHandler(this.rbDeselect_CheckedChanged);
            // 
            // rbMonthly
            // 
            this.rbMonthly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dateCriteriaBindingBindingSource, "DateModeMonthly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.rbMonthly, "rbMonthly");
            this.rbMonthly.Name = "rbMonthly";
            this.rbMonthly.TabStop = true;
            this.rbMonthly.Tag = "RB_MONTHLY";
            this.rbMonthly.UseVisualStyleBackColor = true;
            this.rbMonthly.Click += new System.EventHandler(this.rbMonthly_CheckedChanged);
            // 
            // rbWeekly
            // 
            this.rbWeekly.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dateCriteriaBindingBindingSource, "DateModeWeekly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.rbWeekly, "rbWeekly");
            this.rbWeekly.Name = "rbWeekly";
            this.rbWeekly.TabStop = true;
            this.rbWeekly.Tag = "RB_WEEKLY";
            this.rbWeekly.UseVisualStyleBackColor = true;
            this.rbWeekly.Click += new System.EventHandler(this.rbWeekly_CheckedChanged);
            // 
            // rbDaily
            // 
            this.rbDaily.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dateCriteriaBindingBindingSource, "DateModeDaily", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.rbDaily, "rbDaily");
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.TabStop = true;
            this.rbDaily.Tag = "RB_DAILY";
            this.rbDaily.UseVisualStyleBackColor = true;
            this.rbDaily.Click += new System.EventHandler(this.rbDaily_CheckedChanged);
            // 
            // priraVikLine1
            // 
            resources.ApplyResources(this.priraVikLine1, "priraVikLine1");
            this.priraVikLine1.Name = "priraVikLine1";
            this.priraVikLine1.TabStop = false;
            // 
            // lblDays
            // 
            this.lblDays.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDays.GlossaryId = null;
            this.lblDays.Name = "lblDays";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            this.lblFromDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFromDate.GlossaryId = null;
            this.lblFromDate.Name = "lblFromDate";
            // 
            // lblToDate
            // 
            this.lblToDate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblToDate, "lblToDate");
            this.lblToDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblToDate.GlossaryId = null;
            this.lblToDate.Name = "lblToDate";
            // 
            // priraVikLine2
            // 
            resources.ApplyResources(this.priraVikLine2, "priraVikLine2");
            this.priraVikLine2.Name = "priraVikLine2";
            this.priraVikLine2.TabStop = false;
            // 
            // tbxDays
            // 
            this.tbxDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dateCriteriaBindingBindingSource, "Days", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            this.tbxDays.DigitsAfterDecimalPoint = 0;
            this.tbxDays.DigitsBeforeDecimalPoint = 2;
            resources.ApplyResources(this.tbxDays, "tbxDays");
            this.tbxDays.Name = "tbxDays";
            this.tbxDays.Validating += new System.ComponentModel.CancelEventHandler(this.tbxDays_Validating);
            // 
            // dFromDate
            // 
            this.dFromDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dateCriteriaBindingBindingSource, "FromDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.dFromDate, "dFromDate");
            this.dFromDate.Name = "dFromDate";
            this.dFromDate.Value = null;
            this.dFromDate.Validating += new System.ComponentModel.CancelEventHandler(this.dDate_Validating);
            this.dFromDate.TextChanged += new System.EventHandler(this.dDate_TextChanged);
            this.dFromDate.Click += new System.EventHandler(this.dFromDate_Click);
            // 
            // dToDate
            // 
            this.dToDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dateCriteriaBindingBindingSource, "ToDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged)); ;
            resources.ApplyResources(this.dToDate, "dToDate");
            this.dToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.dToDate.Name = "dToDate";
            this.dToDate.Value = null;
            this.dToDate.Validating += new System.ComponentModel.CancelEventHandler(this.dDate_Validating);
            this.dToDate.TextChanged += new System.EventHandler(this.dDate_TextChanged);
            this.dToDate.Click += new System.EventHandler(this.dToDate_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // btnEndDate
            // 
            this.btnEndDate.BackColor = System.Drawing.Color.White;
            this.btnEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnEndDate, "btnEndDate");
            this.btnEndDate.Name = "btnEndDate";
            this.btnEndDate.Click += new System.EventHandler(this.btnEndDate_Click);
            // 
            // mCEndDate
            // 
            this.mCEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mCEndDate, "mCEndDate");
            this.mCEndDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mCEndDate.MaxSelectionCount = 1;
            this.mCEndDate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.mCEndDate.Name = "mCEndDate";
            this.mCEndDate.ShowToday = false;
            this.mCEndDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mCEndDate_DateSelected);
            // 
            // mCStartDate
            // 
            this.mCStartDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.mCStartDate, "mCStartDate");
            this.mCStartDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.mCStartDate.MaxSelectionCount = 1;
            this.mCStartDate.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.mCStartDate.Name = "mCStartDate";
            this.mCStartDate.ShowToday = false;
            this.mCStartDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mCStartDate_DateSelected);
            // 
            // btnStartDate
            // 
            this.btnStartDate.BackColor = System.Drawing.Color.White;
            this.btnStartDate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnStartDate, "btnStartDate");
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Click += new System.EventHandler(this.btnStartDate_Click);
            // 
            // DateCriteria
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DateCriteria";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateCriteriaBindingBindingSource)).EndInit();
            this.priraVikPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// txt for criteria fields
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox tbxCriteriaField;

        /// <summary>
        /// Ok button
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnOK;

        /// <summary>
        /// Cancel button
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnCancel;

        /// <summary>
        /// lbl for Filed critiria
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblFieldCriteria;

        /// <summary>
        /// Panel for dateType.
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel priraVikPanel1;

        /// <summary>
        /// rd button for deselect date mode
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbDeselect;

        /// <summary>
        /// rd button for monthly date mode
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbMonthly;

        /// <summary>
        /// rd button for weekly date mode
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbWeekly;

        /// <summary>
        /// rd button for daily date mode
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbDaily;

        /// <summary>
        /// Controls Line
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine priraVikLine1;

        /// <summary>
        /// Controls Line
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine priraVikLine2;

        /// <summary>
        /// lbl for to date
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblToDate;

        /// <summary>
        /// lbl for from date
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblFromDate;

        /// <summary>
        /// lbl for days
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblDays;

        /// <summary>
        /// tbx for days
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumberTextBox tbxDays;

        /// <summary>
        /// tbx for to date
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput dToDate;

        /// <summary>
        /// tbx for from date
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikDateInput dFromDate;

        /// <summary>
        /// The date criteria controller binding.
        /// </summary>
        private System.Windows.Forms.BindingSource dateCriteriaBindingBindingSource;

        /// <summary>
        /// Defines the errorProvider1
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikErrorProvider errorProvider1;

        /// <summary>
        /// Defines the btnEndDate control
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnEndDate;

        /// <summary>
        /// Defines the mCEndDate control
        /// </summary>
        private System.Windows.Forms.MonthCalendar mCEndDate;

        /// <summary>
        /// Defines the mCStartDate control
        /// </summary>
        private System.Windows.Forms.MonthCalendar mCStartDate;

        /// <summary>
        /// Defines the btnStartDate control
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnStartDate;

        #endregion
    }
}
