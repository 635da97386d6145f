/*
 * A modal popup edits the total settings of one grid row. ShowModify keeps the row and copies its
 * TOT_TXT and TOT_END text cells into two text boxes and its IND_PERC, TOT_REC and IND_END flag
 * cells into three check boxes, then blocks in ShowDialog. The OK handler writes the control
 * values back into that same row and closes, passing the row on. Cancel closes without touching
 * the row. The stored row is the only state shared between ShowModify and the button handlers, so
 * ShowModify has to run before either button can act on a row.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    public class TotalIndication : PopupFormBase
    {
        #region Private Member Variables

        /// <summary>
        /// The row being edited. ShowModify sets it, btnOK_Click writes into it, and both button
        /// handlers hand it to Close.
        /// </summary>
        private DataGridViewRow dataGridViewRow;

        #endregion Private Member Variables

        #region Private Member Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private Core.Controls.PriraVikCheckBox cbShowTotal;
        private Core.Controls.PriraVikLabel priraVikLabel4;
        private Core.Controls.PriraVikLine priraVikLine1;
        private Core.Controls.PriraVikCheckBox cbShowPrecent;
        private Core.Controls.PriraVikTextBox txtTotalTextAtEnd;
        private Core.Controls.PriraVikTextBox txtTextForTotal;
        private Core.Controls.PriraVikCheckBox cbTotalAtEnd;
        private Core.Controls.PriraVikButton btnOK;
        private Core.Controls.PriraVikButton btnCancel;
        /// <summary>
        /// Its DataSource is a table type rather than a data instance. The row values reach the
        /// controls only through the explicit copies in ShowModify and btnOK_Click.
        /// </summary>
        private BindingSource repDetBindingSource;
        private Core.Controls.PriraVikLabel priraVikLabel2;

        #endregion Private Member Variables

        #region Public Constructor

        /// <summary>
        /// Constructor for TotalIndication
        /// </summary>
        public TotalIndication(IController controller) : base(controller)
        {
            InitializeComponent();
        }

        #endregion Public Constructor

        #region Public Methods

        /// <summary>
        /// Show the form with the given page data
        /// </summary>
        /// <param name="owner">IWin32Window</param>
        /// <param name="pageData">object</param>
        public override void Show(IWin32Window owner, object pageData)
        {
            base.Show(owner, pageData);
        }

        public void ShowModify(IWin32Window owner, DataGridViewRow displayOrderRow)
        {
            dataGridViewRow = displayOrderRow;
            // A DBNull cell becomes empty text, because DBNull.ToString returns an empty string.
            txtTextForTotal.Text = displayOrderRow.Cells["TOT_TXT"].Value.ToString();
            txtTotalTextAtEnd.Text = displayOrderRow.Cells["TOT_END"].Value.ToString();
            // Each flag column must hold a DataGridViewCheckBoxCell. Otherwise the cast yields
            // null and reading Value throws.
            if (ParseFlag((displayOrderRow.Cells["IND_PERC"] as DataGridViewCheckBoxCell).Value))
            {
                cbShowPrecent.Checked = true;
            }
            else
            {
                cbShowPrecent.Checked = false;
            }
            if (ParseFlag((displayOrderRow.Cells["TOT_REC"] as DataGridViewCheckBoxCell).Value))
            {
                cbShowTotal.Checked = true;
            }
            else
            {
                cbShowTotal.Checked = false;
            }
            if (ParseFlag((displayOrderRow.Cells["IND_END"] as DataGridViewCheckBoxCell).Value))
            {
                cbTotalAtEnd.Checked = true;
            }
            else
            {
                cbTotalAtEnd.Checked = false;
            }
            // This call blocks until a button handler closes the form, and the edits happen during
            // that time.
            base.ShowDialog(owner);
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// DBNull counts as false. Any other value must have text that Boolean.Parse accepts,
        /// case-insensitively: true or "True" gives true and "false" gives false, while "1" throws
        /// a FormatException.
        /// </summary>
        private static bool ParseFlag(object value)
        {
            return !(value is DBNull) && Boolean.Parse(value.ToString());
        }

        /// <summary>
        /// The form's AcceptButton is btnOK, so pressing Enter also runs this handler.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            dataGridViewRow.Cells["TOT_TXT"].Value = txtTextForTotal.Text;
            dataGridViewRow.Cells["TOT_END"].Value = txtTotalTextAtEnd.Text;
            if (cbShowPrecent.Checked)
            {
                // The flags are stored as the strings "true" and "false", which ParseFlag reads
                // back correctly the next time the dialog opens.
                dataGridViewRow.Cells["IND_PERC"].Value = "true";
            }
            else
            {
                dataGridViewRow.Cells["IND_PERC"].Value = "false";
            }
            if (cbShowTotal.Checked)
            {
                dataGridViewRow.Cells["TOT_REC"].Value = "true";
            }
            else
            {
                dataGridViewRow.Cells["TOT_REC"].Value = "false";
            }
            if (cbTotalAtEnd.Checked)
            {
                dataGridViewRow.Cells["IND_END"].Value = "true";
            }
            else
            {
                dataGridViewRow.Cells["IND_END"].Value = "false";
            }

            try
            {
                // The edits are already written into the row before this call, so they stay in the
                // row even if Close throws.
                base.Close(false, dataGridViewRow);
            }
            catch (PriraVikException x)
            {
                // Only PriraVikException is passed to the controller. Any other exception from Close
                // leaves this handler.
                base.Controller.HandleException(x);
            }
        }

        /// <summary>
        /// btnCancel is the form's CancelButton, so pressing Esc also runs this handler. It passes
        /// true to Close instead of false and leaves the row as ShowModify found it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close(true, dataGridViewRow);
            }
            catch (PriraVikException x)
            {
                base.Controller.HandleException(x);
            }
        }

        /// <summary>
        /// Disposes the designer components and then calls the base class Dispose method.
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent has not yet created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotalIndication));
            this.priraVikLabel4 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.cbShowTotal = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.repDetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cbTotalAtEnd = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.txtTextForTotal = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.txtTotalTextAtEnd = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikTextBox();
            this.cbShowPrecent = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikCheckBox();
            this.priraVikLine1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLine();
            this.btnOK = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.priraVikLabel2 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repDetBindingSource)).BeginInit();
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
            this.pnlContent.Controls.Add(this.priraVikLabel2);
            this.pnlContent.Controls.Add(this.priraVikLine1);
            this.pnlContent.Controls.Add(this.cbShowPrecent);
            this.pnlContent.Controls.Add(this.txtTotalTextAtEnd);
            this.pnlContent.Controls.Add(this.txtTextForTotal);
            this.pnlContent.Controls.Add(this.cbTotalAtEnd);
            this.pnlContent.Controls.Add(this.cbShowTotal);
            this.pnlContent.Controls.Add(this.priraVikLabel4);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            //
            // priraVikLabel4
            //
            this.priraVikLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.priraVikLabel4, "priraVikLabel4");
            this.priraVikLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.priraVikLabel4.GlossaryId = null;
            this.priraVikLabel4.Name = "priraVikLabel4";
            //
            // cbShowTotal
            //
            resources.ApplyResources(this.cbShowTotal, "cbShowTotal");
            this.cbShowTotal.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.repDetBindingSource, "TOT_REC", true));
            this.cbShowTotal.GlossaryId = null;
            this.cbShowTotal.Name = "cbShowTotal";
            this.cbShowTotal.UseVisualStyleBackColor = true;
            //
            // repDetBindingSource
            //
            this.repDetBindingSource.DataSource = typeof(DataAccess.DataSets.ReportDataSet.ReportDetDataTable);
            //
            // cbTotalAtEnd
            //
            resources.ApplyResources(this.cbTotalAtEnd, "cbTotalAtEnd");
            this.cbTotalAtEnd.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.repDetBindingSource, "IND_END", true));
            this.cbTotalAtEnd.GlossaryId = null;
            this.cbTotalAtEnd.Name = "cbTotalAtEnd";
            this.cbTotalAtEnd.UseVisualStyleBackColor = true;
            //
            // txtTextForTotal
            //
            this.txtTextForTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.repDetBindingSource, "TOT_TXT", true));
            resources.ApplyResources(this.txtTextForTotal, "txtTextForTotal");
            this.txtTextForTotal.Name = "txtTextForTotal";
            //
            // txtTotalTextAtEnd
            //
            this.txtTotalTextAtEnd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.repDetBindingSource, "TOT_END", true));
            resources.ApplyResources(this.txtTotalTextAtEnd, "txtTotalTextAtEnd");
            this.txtTotalTextAtEnd.Name = "txtTotalTextAtEnd";
            //
            // cbShowPrecent
            //
            resources.ApplyResources(this.cbShowPrecent, "cbShowPrecent");
            this.cbShowPrecent.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.repDetBindingSource, "IND_PERC", true));
            this.cbShowPrecent.GlossaryId = null;
            this.cbShowPrecent.Name = "cbShowPrecent";
            this.cbShowPrecent.UseVisualStyleBackColor = true;
            //
            // priraVikLine1
            //
            resources.ApplyResources(this.priraVikLine1, "priraVikLine1");
            this.priraVikLine1.Name = "priraVikLine1";
            //
            // btnOK
            //
            this.btnOK.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // priraVikLabel2
            //
            this.priraVikLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.priraVikLabel2, "priraVikLabel2");
            this.priraVikLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.priraVikLabel2.GlossaryId = null;
            this.priraVikLabel2.Name = "priraVikLabel2";
            //
            // TotalIndication
            //
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TotalIndication";
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repDetBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #endregion Private Methods
    }
}
