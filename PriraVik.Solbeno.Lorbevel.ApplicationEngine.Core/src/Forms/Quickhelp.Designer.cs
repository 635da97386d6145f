using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using System.Resources;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms
{
    partial class QuickHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private PriraVikButton btnClose;
        private PriraVikGroupBox priraVikGroupBox3;
        private PriraVikGroupBox priraVikGroupBox2;
        private PriraVikGroupBox priraVikGroupBox1;
        private PriraVikDataGridView dgGlossary;
        private PriraVikButton btnGo;
        private PriraVikTextBox priraVikTextBox1;
        private PriraVikLabel priraVikLabel1;
        private DataGridViewLinkColumn cGlossaryItem;
        private System.Windows.Forms.Label noResultsFound;
        private PriraVikLinkLabel label1;
        private PriraVikLinkLabel label2;
        private PriraVikLinkLabel label3;
        private PriraVikLinkLabel label4;
        private PriraVikButton button_show_all;
        private PriraVikLinkLabel lnkLblAbout;
        private PriraVikLinkLabel label5;
        private PriraVikLinkLabel priraVikLinkLabel1;
        private PriraVikLinkLabel priraVikLinkLabel2;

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
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(QuickHelp));

            btnClose = new PriraVikButton();
            priraVikGroupBox1 = new PriraVikGroupBox();
            button_show_all = new PriraVikButton();
            noResultsFound = new System.Windows.Forms.Label();
            dgGlossary = new PriraVikDataGridView();
            cGlossaryItem = new DataGridViewLinkColumn();
            btnGo = new PriraVikButton();
            priraVikTextBox1 = new PriraVikTextBox();
            priraVikLabel1 = new PriraVikLabel();
            priraVikGroupBox2 = new PriraVikGroupBox();
            priraVikLinkLabel1 = new PriraVikLinkLabel();
            label5 = new PriraVikLinkLabel();
            label4 = new PriraVikLinkLabel();
            label3 = new PriraVikLinkLabel();
            label2 = new PriraVikLinkLabel();
            label1 = new PriraVikLinkLabel();
            priraVikGroupBox3 = new PriraVikGroupBox();
            lnkLblAbout = new PriraVikLinkLabel();
            priraVikLinkLabel2 = new PriraVikLinkLabel();

            pnlButtons.SuspendLayout();
            pnlContent.SuspendLayout();
            priraVikGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGlossary)).BeginInit();
            priraVikGroupBox2.SuspendLayout();
            priraVikGroupBox3.SuspendLayout();
            this.SuspendLayout();

            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(btnClose);
            resourceManager.ApplyResources(pnlButtons, "pnlButtons");

            // 
            // pnlContent
            // 

            pnlContent.Controls.Add(priraVikGroupBox3);
            pnlContent.Controls.Add(priraVikGroupBox2);
            pnlContent.Controls.Add(priraVikGroupBox1);
            resourceManager.ApplyResources(pnlContent, "pnlContent");

            // 
            // btnClose
            // 

            resourceManager.ApplyResources(btnClose, "btnClose");
            btnClose.BackColor = Color.FromArgb(0, 255, 255, 255);
            btnClose.Cursor = Cursors.Hand;
            btnClose.DialogResult = DialogResult.OK;
            btnClose.ForeColor = Color.White;
            btnClose.Name = "btnClose";

            // 
            // priraVikGroupBox1
            // 
            priraVikGroupBox1.Controls.Add(button_show_all);
            priraVikGroupBox1.Controls.Add(noResultsFound);
            priraVikGroupBox1.Controls.Add(dgGlossary);
            priraVikGroupBox1.Controls.Add(btnGo);
            priraVikGroupBox1.Controls.Add(priraVikTextBox1);
            priraVikGroupBox1.Controls.Add(priraVikLabel1);
            resourceManager.ApplyResources(priraVikGroupBox1, "priraVikGroupBox1");
            priraVikGroupBox1.GlossaryId = null;
            priraVikGroupBox1.Name = "priraVikGroupBox1";
            priraVikGroupBox1.TabStop = false;

            // 
            // button_show_all
            // 
            button_show_all.BackColor = Color.FromArgb(0, 240, 240, 240);
            resourceManager.ApplyResources(button_show_all, "button_show_all");
            button_show_all.Name = "button_show_all";
            button_show_all.Click += new System.EventHandler(this.button1_Click);

            // 
            // noResultsFound
            // 
            resourceManager.ApplyResources(noResultsFound, "noResultsFound");
            noResultsFound.Name = "noResultsFound";

            // 
            // dgGlossary
            // 
            this.dgGlossary.AllowUserToAddRows = false;
            this.dgGlossary.AllowUserToDeleteRows = false;
            this.dgGlossary.AllowUserToResizeRows = false;
            resourceManager.ApplyResources(dgGlossary, "dgGlossary");
            this.dgGlossary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgGlossary.BackgroundColor = Color.White;
            this.dgGlossary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGlossary.ColumnHeadersVisible = false;
            this.dgGlossary.Columns.AddRange(new DataGridViewColumn[] { this.cGlossaryItem });
            this.dgGlossary.MultiSelect = false;
            this.dgGlossary.Name = "dgGlossary";
            this.dgGlossary.RowHeadersVisible = false;
            this.dgGlossary.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgGlossary.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.dgGlossary.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGlossary.CellContentClick += new DataGridViewCellEventHandler(this.dgGlossary_CellContentClick);

            // 
            // cGlossaryItem
            // 
            this.cGlossaryItem.DataPropertyName = "Title";
            this.cGlossaryItem.Name = "cGlossaryItem";
            this.cGlossaryItem.ReadOnly = true;
            this.cGlossaryItem.TrackVisitedState = false;

            // 
            // btnGo
            // 

            btnGo.BackColor = Color.White;
            btnGo.Cursor = Cursors.Hand;
            resourceManager.ApplyResources(btnGo, "btnGo");
            btnGo.Name = "btnGo";
            btnGo.Click += new System.EventHandler(this.btnGo_Click);

            // 
            // priraVikTextBox1
            // 
            resourceManager.ApplyResources(priraVikTextBox1, "priraVikTextBox1");
            priraVikTextBox1.Name = "priraVikTextBox1";

            // 
            // priraVikLabel1
            // 
            resourceManager.ApplyResources(priraVikLabel1, "priraVikLabel1");
            priraVikLabel1.GlossaryId = null;
            priraVikLabel1.Name = "priraVikLabel1";
            priraVikLabel1.ParentControl = priraVikGroupBox1;

            // 
            // priraVikGroupBox2
            // 
            priraVikGroupBox2.Controls.Add(priraVikLinkLabel2);
            priraVikGroupBox2.Controls.Add(priraVikLinkLabel1);
            priraVikGroupBox2.Controls.Add(label5);
            priraVikGroupBox2.Controls.Add(label4);
            priraVikGroupBox2.Controls.Add(label3);
            priraVikGroupBox2.Controls.Add(label2);
            priraVikGroupBox2.Controls.Add(label1);
            resourceManager.ApplyResources(priraVikGroupBox2, "priraVikGroupBox2");
            priraVikGroupBox2.GlossaryId = null;
            priraVikGroupBox2.Name = "priraVikGroupBox2";
            priraVikGroupBox2.TabStop = false;

            // 
            // priraVikLinkLabel1
            // 
            this.priraVikLinkLabel1.Cursor = Cursors.Hand;
            this.priraVikLinkLabel1.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(priraVikLinkLabel1, "priraVikLinkLabel1");
            this.priraVikLinkLabel1.GlossaryId = null;
            this.priraVikLinkLabel1.LinkColor = Color.Blue;
            this.priraVikLinkLabel1.Name = "priraVikLinkLabel1";
            this.priraVikLinkLabel1.TabStop = true;
            this.priraVikLinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.priraVikLinkLabel1_LinkClicked);
            // 
            // label5
            // 
            this.label5.Cursor = Cursors.Hand;
            this.label5.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(label5, "label5");
            this.label5.GlossaryId = null;
            this.label5.LinkColor = Color.Blue;
            this.label5.Name = "label5";
            this.label5.TabStop = true;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            this.label4.Cursor = Cursors.Hand;
            this.label4.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(label4, "label4");
            this.label4.GlossaryId = null;
            this.label4.LinkColor = Color.Blue;
            this.label4.Name = "label4";
            this.label4.TabStop = true;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label3
            // 
            this.label3.Cursor = Cursors.Hand;
            this.label3.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(label3, "label3");
            this.label3.GlossaryId = null;
            this.label3.LinkColor = Color.Blue;
            this.label3.Name = "label3";
            this.label3.TabStop = true;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.Cursor = Cursors.Hand;
            this.label2.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(label2, "label2");
            this.label2.GlossaryId = null;
            this.label2.LinkColor = Color.Blue;
            this.label2.Name = "label2";
            this.label2.TabStop = true;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Cursor = Cursors.Hand;
            this.label1.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(label1, "label1");
            this.label1.GlossaryId = null;
            this.label1.LinkColor = Color.Blue;
            this.label1.Name = "label1";
            this.label1.TabStop = true;
            this.label1.Click += new System.EventHandler(this.label1_Click);

            // 
            // priraVikGroupBox3
            // 
            priraVikGroupBox3.Controls.Add(lnkLblAbout);
            resourceManager.ApplyResources(priraVikGroupBox3, "priraVikGroupBox3");
            priraVikGroupBox3.GlossaryId = null;
            priraVikGroupBox3.Name = "priraVikGroupBox3";
            priraVikGroupBox3.TabStop = false;
            // 
            // lnkLblAbout
            // 
            this.lnkLblAbout.ActiveLinkColor = Color.Blue;
            this.lnkLblAbout.Cursor = Cursors.Hand;
            this.lnkLblAbout.DisabledLinkColor = Color.FromArgb(85, 85, 85);
            resourceManager.ApplyResources(lnkLblAbout, "lnkLblAbout");
            this.lnkLblAbout.GlossaryId = null;
            this.lnkLblAbout.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lnkLblAbout.LinkColor = Color.Blue;
            this.lnkLblAbout.Name = "lnkLblAbout";
            this.lnkLblAbout.TabStop = true;
            this.lnkLblAbout.Click += new System.EventHandler(this.lnkLblAbout_Click);
            // 
            // priraVikLinkLabel2
            // 
            this.priraVikLinkLabel2.Cursor = Cursors.Hand;
            resourceManager.ApplyResources(priraVikLinkLabel2, "priraVikLinkLabel2");
            this.priraVikLinkLabel2.GlossaryId = null;
            this.priraVikLinkLabel2.LinkColor = Color.Blue;
            this.priraVikLinkLabel2.Name = "priraVikLinkLabel2";
            this.priraVikLinkLabel2.TabStop = true;
            this.priraVikLinkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(this.priraVikLinkLabel2_LinkClicked);

            // 
            // QuickHelp
            // 

            this.CancelMessageEnabled = false;
            resourceManager.ApplyResources(this, "$this");
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "QuickHelp";
            pnlButtons.ResumeLayout(false);
            pnlContent.ResumeLayout(false);
            priraVikGroupBox1.ResumeLayout(false);
            priraVikGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGlossary)).EndInit();
            priraVikGroupBox2.ResumeLayout(false);
            priraVikGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
               }
        #endregion
    }
}
