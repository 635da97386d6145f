namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class RebootOptionCtrl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RebootOptionCtrl));
            this.pnlOptions = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel();
            this.rbShutDown = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbAutoReboot = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.rbManualReboot = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton();
            this.lblHeaderReboot = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.rbShutDown);
            this.pnlOptions.Controls.Add(this.rbAutoReboot);
            this.pnlOptions.Controls.Add(this.rbManualReboot);
            this.pnlOptions.Controls.Add(this.lblHeaderReboot);
            resources.ApplyResources(this.pnlOptions, "pnlOptions");
            this.pnlOptions.Name = "pnlOptions";
            // 
            // rbShutDown
            // 
            resources.ApplyResources(this.rbShutDown, "rbShutDown");
            this.rbShutDown.Name = "rbShutDown";
            this.rbShutDown.UseVisualStyleBackColor = true;
            this.rbShutDown.CheckedChanged += new System.EventHandler(this.rbReboot_CheckedChanged);
            // 
            // rbAutoReboot
            // 
            resources.ApplyResources(this.rbAutoReboot, "rbAutoReboot");
            this.rbAutoReboot.Name = "rbAutoReboot";
            this.rbAutoReboot.UseVisualStyleBackColor = true;
            this.rbAutoReboot.CheckedChanged += new System.EventHandler(this.rbReboot_CheckedChanged);
            // 
            // rbManualReboot
            // 
            resources.ApplyResources(this.rbManualReboot, "rbManualReboot");
            this.rbManualReboot.Name = "rbManualReboot";
            this.rbManualReboot.UseVisualStyleBackColor = true;
            this.rbManualReboot.CheckedChanged += new System.EventHandler(this.rbReboot_CheckedChanged);
            // 
            // lblHeaderReboot
            // 
            resources.ApplyResources(this.lblHeaderReboot, "lblHeaderReboot");
            this.lblHeaderReboot.Name = "lblHeaderReboot";
            // 
            // RebootOptionCtrl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOptions);
            this.Name = "RebootOptionCtrl";
            this.Load += new System.EventHandler(this.RebootOptionCtrl_Load);
            this.pnlOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikPanel pnlOptions;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel lblHeaderReboot;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbShutDown;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbAutoReboot;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRadioButton rbManualReboot;
    }
}
