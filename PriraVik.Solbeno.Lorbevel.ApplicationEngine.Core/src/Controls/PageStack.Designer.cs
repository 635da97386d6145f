using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    partial class PageStack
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
            this.emptyStackPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.emptyStackPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // emptyStackPictureBox
            // 
            this.emptyStackPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emptyStackPictureBox.Image = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.ResourceImages.EmptyPageStack;
            this.emptyStackPictureBox.InitialImage = global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.ResourceImages.EmptyPageStack;
            this.emptyStackPictureBox.Location = new System.Drawing.Point(0, 0);
            this.emptyStackPictureBox.Name = "emptyStackPictureBox";
            this.emptyStackPictureBox.Size = new System.Drawing.Size(1000, 700);
            this.emptyStackPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.emptyStackPictureBox.TabIndex = 0;
            this.emptyStackPictureBox.TabStop = false;
            // 
            // PageStack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Settings.Default.PageBaseBackColor;
            this.Controls.Add(this.emptyStackPictureBox);
            this.Name = "PageStack";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.emptyStackPictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox emptyStackPictureBox;
    }
}
