/*
 * Shows a borderless splash window, kept out of the taskbar, holding an image with a version label
 * laid over it. The constructor records a timestamp before building the controls. Close compares
 * the current time against that timestamp and pauses if the window would otherwise vanish too
 * soon. On load it logs entry and writes the file version into the label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.VersionInfo;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Controls;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public class SplashForm : Form
    {
        /// <summary>
        /// Set once in the constructor, so the half-second check counts from creation, not from
        /// when the window first appears.
        /// </summary>
        private DateTime splashFormShowTime;

        public SplashForm()
        {
            splashFormShowTime = DateTime.Now;
            InitializeComponent();
        }
        /// <summary>
        /// Hides Form.Close rather than overriding it, so the delay only applies when called
        /// through a SplashForm reference.
        /// </summary>
        public void Close()
        {
            //Keeps the splash form from only flashing up when it is closed right after being shown.
            if ((DateTime.Now - splashFormShowTime).TotalSeconds < 0.5)
            {
                // Waits a fixed 500 ms, not the remainder, blocking the calling thread: closing at
                // 0.2 s keeps the form up until about 0.7 s.
                Thread.Sleep(500);
            }
            base.Close();
        }

        #region Events

        /// <summary>
        /// Splash form load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplashForm_Load(object sender, EventArgs e)
        {
            Logger.LogMethodEntry(MethodInfo.GetCurrentMethod());
            versionLabel.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "v{0}", AssemblyInfo.FileVersion);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private PriraVikLabel versionLabel;

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.versionLabel = new PriraVikLabel();
            var splashPictureBox = new PriraVikPictureBox();
            ((ISupportInitialize)splashPictureBox).BeginInit();
            splashPictureBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // splashPictureBox
            // 
            splashPictureBox.BorderStyle = BorderStyle.FixedSingle;
            splashPictureBox.Controls.Add(versionLabel);
            resources.ApplyResources(splashPictureBox, "splashPictureBox");
            splashPictureBox.Image = Properties.ResourceImages.SplashImage;
            splashPictureBox.InitialImage = Properties.ResourceImages.SplashImage;
            splashPictureBox.Name = "splashPictureBox";
            splashPictureBox.TabStop = false;
            splashPictureBox.UseWaitCursor = true;
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.ParentControl = splashPictureBox;
            this.versionLabel.UseMnemonic = false;
            this.versionLabel.UseWaitCursor = true;
            // 
            // SplashForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(splashPictureBox);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SplashForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            UseWaitCursor = true;
            Load += new EventHandler(SplashForm_Load);
            ((ISupportInitialize)splashPictureBox).EndInit();
            splashPictureBox.ResumeLayout(false);
            splashPictureBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
