namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class UpgradeNotificationPopUp
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPictureBox iconQuestion;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblNewVersion;
        private Controls.PriraVikButton btnOK;
        private Controls.PriraVikPanel pnlHeader;
        private Controls.PriraVikPanel pnlRadioButtons;
        private Controls.PriraVikNumericUpDown udMinutes;
        private Controls.PriraVikNumericUpDown udHours;
        private Controls.PriraVikLabel lblWhileAwayMinutes;
        private Controls.PriraVikLabel lblWhileAwayHours;
        private Controls.PriraVikLabel lblPostPone;
        private Controls.PriraVikLabel lblWhileAway1;
        private Controls.PriraVikLabel lblNow;
        private Controls.PriraVikRadioButton rbPostpone;
        private Controls.PriraVikRadioButton rbWhileAway;
        private Controls.PriraVikRadioButton rbNow;
        private Controls.PriraVikLabel lblSubHeader;
        private Controls.PriraVikGroupBox gbRebootOption;
        private Controls.PriraVikFlowLayoutPanel pnlWhileAway;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeNotificationPopUp));
            this.iconQuestion = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPictureBox();
            this.lblNewVersion = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.lblSubHeader = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlRadioButtons = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.lblPostPone = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblNow = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.rbPostpone = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbNow = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.lblWhileAwayMinutes = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.lblWhileAwayHours = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.udHours = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumericUpDown();
            this.udMinutes = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikNumericUpDown();
            this.lblWhileAway1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.rbWhileAway = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.gbRebootOption = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikGroupBox();
            this.pnlWhileAway = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikFlowLayoutPanel();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlRadioButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMinutes)).BeginInit();
            this.pnlWhileAway.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnOK);
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.gbRebootOption);
            this.pnlContent.Controls.Add(this.pnlHeader);
            this.pnlContent.Controls.Add(this.pnlRadioButtons);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // iconQuestion
            // 
            resources.ApplyResources(this.iconQuestion, "iconQuestion");
            this.iconQuestion.Name = "iconQuestion";
            this.iconQuestion.TabStop = false;
            // 
            // lblNewVersion
            // 
            resources.ApplyResources(this.lblNewVersion, "lblNewVersion");
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.ParentControl = this.pnlHeader;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblSubHeader);
            this.pnlHeader.Controls.Add(this.iconQuestion);
            this.pnlHeader.Controls.Add(this.lblNewVersion);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblSubHeader
            // 
            resources.ApplyResources(this.lblSubHeader, "lblSubHeader");
            this.lblSubHeader.Name = "lblSubHeader";
            this.lblSubHeader.ParentControl = this.pnlHeader;
            // 
            // pnlRadioButtons
            // 
            this.pnlRadioButtons.Controls.Add(this.pnlWhileAway);
            this.pnlRadioButtons.Controls.Add(this.lblPostPone);
            this.pnlRadioButtons.Controls.Add(this.lblNow);
            this.pnlRadioButtons.Controls.Add(this.rbPostpone);
            this.pnlRadioButtons.Controls.Add(this.rbNow);
            this.pnlRadioButtons.Controls.Add(this.rbWhileAway);
            resources.ApplyResources(this.pnlRadioButtons, "pnlRadioButtons");
            this.pnlRadioButtons.Name = "pnlRadioButtons";
            // 
            // lblPostPone
            // 
            resources.ApplyResources(this.lblPostPone, "lblPostPone");
            this.lblPostPone.Name = "lblPostPone";
            this.lblPostPone.ParentControl = this.pnlRadioButtons;
            // 
            // lblNow
            // 
            resources.ApplyResources(this.lblNow, "lblNow");
            this.lblNow.Name = "lblNow";
            this.lblNow.ParentControl = this.pnlRadioButtons;
            // 
            // rbPostpone
            // 
            resources.ApplyResources(this.rbPostpone, "rbPostpone");
            this.rbPostpone.Name = "rbPostpone";
            this.rbPostpone.UseVisualStyleBackColor = true;
            this.rbPostpone.CheckedChanged += new System.EventHandler(this.rbPostpone_CheckedChanged);
            // 
            // rbNow
            // 
            resources.ApplyResources(this.rbNow, "rbNow");
            this.rbNow.Checked = true;
            this.rbNow.Name = "rbNow";
            this.rbNow.TabStop = true;
            this.rbNow.UseVisualStyleBackColor = true;
            // 
            // lblWhileAwayMinutes
            // 
            resources.ApplyResources(this.lblWhileAwayMinutes, "lblWhileAwayMinutes");
            this.lblWhileAwayMinutes.Name = "lblWhileAwayMinutes";
            this.lblWhileAwayMinutes.ParentControl = this.pnlWhileAway;
            // 
            // lblWhileAwayHours
            // 
            resources.ApplyResources(this.lblWhileAwayHours, "lblWhileAwayHours");
            this.lblWhileAwayHours.Name = "lblWhileAwayHours";
            this.lblWhileAwayHours.ParentControl = this.pnlWhileAway;
            // 
            // udHours
            // 
            resources.ApplyResources(this.udHours, "udHours");
            this.udHours.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.udHours.Name = "udHours";
            this.udHours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // udMinutes
            // 
            resources.ApplyResources(this.udMinutes, "udMinutes");
            this.udMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.udMinutes.Name = "udMinutes";
            // 
            // lblWhileAway1
            // 
            resources.ApplyResources(this.lblWhileAway1, "lblWhileAway1");
            this.lblWhileAway1.Name = "lblWhileAway1";
            this.lblWhileAway1.ParentControl = this.pnlWhileAway;
            // 
            // rbWhileAway
            // 
            resources.ApplyResources(this.rbWhileAway, "rbWhileAway");
            this.rbWhileAway.Name = "rbWhileAway";
            this.rbWhileAway.UseVisualStyleBackColor = true;
            this.rbWhileAway.CheckedChanged += new System.EventHandler(this.rbWileAway_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbRebootOption
            // 
            resources.ApplyResources(this.gbRebootOption, "gbRebootOption");
            this.gbRebootOption.GlossaryId = null;
            this.gbRebootOption.Name = "gbRebootOption";
            this.gbRebootOption.TabStop = false;
            // 
            // pnlWhileAway
            // 
            this.pnlWhileAway.Controls.Add(this.lblWhileAway1);
            this.pnlWhileAway.Controls.Add(this.udHours);
            this.pnlWhileAway.Controls.Add(this.lblWhileAwayHours);
            this.pnlWhileAway.Controls.Add(this.udMinutes);
            this.pnlWhileAway.Controls.Add(this.lblWhileAwayMinutes);
            resources.ApplyResources(this.pnlWhileAway, "pnlWhileAway");
            this.pnlWhileAway.Name = "pnlWhileAway";
            // 
            // UpgradeNotificationPopUp
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelMessageEnabled = false;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "UpgradeNotificationPopUp";
            this.Load += new System.EventHandler(this.UpgradeNotificationPopUp_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconQuestion)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlRadioButtons.ResumeLayout(false);
            this.pnlRadioButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMinutes)).EndInit();
            this.pnlWhileAway.ResumeLayout(false);
            this.pnlWhileAway.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
