/*
 * Shows a glossary entry in a modal popup: the entry's RTF text and its title are looked up by id
 * in the GlossaryText resources, with fallback text when either is missing. Links in the read-only
 * text close the popup and are handed to the controller to open.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    public class GlossaryText : PopupFormBase
    {
        public GlossaryText(IController controller) : base(controller)
        {
            InitializeComponent();
        }

        bool minimizeOnLaunchUrl;
        public void ShowGlossary(IWin32Window owner, string glossaryId, bool minimize)
        {
            minimizeOnLaunchUrl = minimize;
            // ResourceManager.GetString returns null for an unknown id; an empty resulting text
            // then falls back to the no-description message below, set as plain text rather than
            // RTF.
            rtfGlossary.Rtf = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.GlossaryText.ResourceManager.GetString(glossaryId);
            if (string.IsNullOrEmpty(rtfGlossary.Text))
            {
                rtfGlossary.Text = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.GlossaryText.GLOSSARY_NO_DESC_AVAILABLE;
            }
            // Titles use the id plus _TITLE: for id ABC the key is ABC_TITLE, and a missing title
            // shows [ABC_TITLE] (Missing) so the absent key is visible.
            var titleKey = glossaryId + "_TITLE";
            var title = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.GlossaryText.ResourceManager.GetString(titleKey);
            gbGlossary.Text = string.IsNullOrEmpty(title) ? $"[{titleKey}] (Missing)" : title;
            // Blocks until the popup closes by the close button or a link click.
            ShowDialog(owner);
        }
        #region Form Code

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Raised by the read-only rich text box for clicked links and wired in
        /// InitializeComponent.
        /// </summary>
        private void rtfGlossary_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The dialog closes first, then the link text is passed unchanged to LaunchPriraVikUrl.
            base.Close();
            Controller.LaunchPriraVikUrl(e.LinkText);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlossaryText));
            this.btnClose = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.rtfGlossary = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikRichTextBox();
            this.gbGlossary = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikGroupBox();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.gbGlossary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnClose);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.gbGlossary);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Name = "btnClose";
            // 
            // rtfGlossary
            // 
            resources.ApplyResources(this.rtfGlossary, "rtfGlossary");
            this.rtfGlossary.Name = "rtfGlossary";
            this.rtfGlossary.ReadOnly = true;
            this.rtfGlossary.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtfGlossary_LinkClicked);
            // 
            // gbGlossary
            // 
            this.gbGlossary.Controls.Add(this.rtfGlossary);
            resources.ApplyResources(this.gbGlossary, "gbGlossary");
            this.gbGlossary.Name = "gbGlossary";
            this.gbGlossary.TabStop = false;
            // 
            // GlossaryText
            // 
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "GlossaryText";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.gbGlossary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Controls
        /// <summary>
        /// No Click handler is attached; its DialogResult of OK, set in InitializeComponent, is
        /// what ends the modal dialog.
        /// </summary>
        private PriraVikButton btnClose;
        private PriraVikRichTextBox rtfGlossary;
        private PriraVikGroupBox gbGlossary;

        private System.ComponentModel.IContainer components;

        #endregion
        #endregion
    }
}
