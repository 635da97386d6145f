/*
 * Shows one report in a modal preview window and can print it using stored print settings.
 * ShowReport sets the caption to the report name, passes a one-row copy of the report row to the
 * controller's report interface to prepare the viewer's local report, and then blocks in
 * ShowDialog. When the form loads, the viewer renders the report. The print button looks up
 * settings by the caption, prints through the same interface and then closes the form, so
 * ShowReport must run before printing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    public class ReportPreview : PopupFormBase
    {
        /// <summary>
        ///Member  Variable DataAccess.DataSets.ReportDataSet ReportRow
        /// </summary>
        private ReportDataSet.ReportRow reportRow;
        private System.ComponentModel.IContainer components;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikReportViewer priraVikReportViewer1;
        private System.Windows.Forms.BindingSource subReportBindingSource1;
        private System.Windows.Forms.BindingSource subReportBindingSource2;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton btnCancel;
        private System.Windows.Forms.Button butPrint;
        /// <summary>
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="outputToScreen"></param>
        public ReportPreview(IController controller, bool outputToScreen)
            : base(controller)
        {
            // The designer setup must run first, because it creates the viewer and the button used
            // on the next lines.
            InitializeComponent();
            priraVikReportViewer1.Reset();
            if (outputToScreen)
            {
                // In screen-only mode the form offers no print path of its own; the user can still
                // leave with the cancel button.
                butPrint.Hide();
            }
        }
        /// <summary>
        /// Event Name : ReportPreview_Load
        /// EventArgs : EventArgs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void ReportPreview_Load(object sender, EventArgs e)
        {
            // Load fires during ShowDialog, after InitReport has set up the local report, so the
            // refresh renders the prepared report.
            this.priraVikReportViewer1.RefreshReport();
        }
        /// <summary>
        /// To Show The Repport
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="reportRow"></param>
        public void ShowReport(IWin32Window owner, ReportDataSet.ReportRow reportRow)
        {
            // butPrint_Click later uses this caption as the key for the print settings.
            this.Text = reportRow.REPNAME;
            this.reportRow = reportRow;
            ReportDataSet.ReportDataTable reportTable = new ReportDataSet.ReportDataTable();
            // ImportRow copies the row into the new table, so InitReport gets a one-row table and
            // the caller's table is left unchanged.
            reportTable.ImportRow(reportRow);
            this.Controller.CommonReportInterface.InitReport(reportTable, this.priraVikReportViewer1.LocalReport, true);

            // This call is modal and returns only when the form closes, either through cancel, a
            // viewer print or the print button.
            this.ShowDialog(owner);
        }
        /// <summary>
        /// Event Name : priraVikReportViewer1_Print
        /// EventArgs : System.ComponentModel.CancelEventArgs
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">System.ComponentModel.CancelEventArgs</param>

        private void priraVikReportViewer1_Print(object sender, CancelEventArgs e)
        {
            // Closing here ends ShowDialog as soon as the viewer raises its Print event.
            Close();
        }
        /// <summary>
        /// Event Name : butPrint_Click
        /// EventArgs : EventArgs
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>

        private void butPrint_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button last until the finally block, which prevents
            // a second click while printing.
            Cursor = Cursors.WaitCursor;
            butPrint.Enabled = false;
            try
            {
                // Settings are looked up by the window caption, which ShowReport set to REPNAME,
                // so this relies on ShowReport having run and the caption not being changed since.
                // An empty result table makes the [0] below throw, and that exception is not a
                // PriraVikException.
                ReportDataSet.ReportPrintSettingDataTable reportPrinterSetting = Controller.CommonReportInterface.GetReportPrintSettings(this.Text);
                string printerName = reportPrinterSetting[0].DESTINATION;
                if (String.IsNullOrEmpty(printerName))
                {
                    // A blank DESTINATION is replaced with this fixed token before it is passed to
                    // Print.
                    printerName = "<WINDOWS_DEFAULT>";
                }
                // This is an exact, case-sensitive match, so any value other than "PORTRAIT", such
                // as "LANDSCAPE", gives false.
                bool printerOrientation = reportPrinterSetting[0].ORIENT.Equals("PORTRAIT");
                int printerCopies = reportPrinterSetting[0].COPIES;
                // The settings come from the first row only, and any further rows are ignored.
                Controller.CommonReportInterface.Print(null, this.priraVikReportViewer1.LocalReport, printerName, printerCopies, printerOrientation, false);
            }
            catch (PriraVikException ex)
            {
                // Only PriraVikException is handled here. Other exceptions propagate after the
                // finally block has restored the button and cursor and closed the form.
                Controller.HandleException(ex);
            }
            finally
            {
                butPrint.Enabled = true;
                Cursor = Cursors.Default;
                // The form closes whether printing succeeded or failed, so one click always ends
                // the preview.
                Close();
            }
        }
        /// <summary>
        /// To Dispose Report Preview 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's own cleanup runs for both true and false values of disposing.
            base.Dispose(disposing);
        }
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPreview));
            this.priraVikReportViewer1 = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikReportViewer();
            this.subReportBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.subReportBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls.PriraVikButton();
            this.butPrint = new System.Windows.Forms.Button();
            this.pnlButtons.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subReportBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subReportBindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.butPrint);
            this.pnlContent.Controls.Add(this.priraVikReportViewer1);
            resources.ApplyResources(this.pnlContent, "pnlContent");
            // 
            // priraVikReportViewer1
            // 
            resources.ApplyResources(this.priraVikReportViewer1, "priraVikReportViewer1");
            this.priraVikReportViewer1.Name = "priraVikReportViewer1";
            this.priraVikReportViewer1.ServerReport.ReportServerUrl = new System.Uri("", System.UriKind.Relative);
            this.priraVikReportViewer1.ShowBackButton = false;
            this.priraVikReportViewer1.ShowDocumentMapButton = false;
            this.priraVikReportViewer1.ShowFindControls = false;
            this.priraVikReportViewer1.ShowPrintButton = false;
            this.priraVikReportViewer1.ShowProgress = false;
            this.priraVikReportViewer1.ShowRefreshButton = false;
            this.priraVikReportViewer1.ShowStopButton = false;
            this.priraVikReportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            this.priraVikReportViewer1.Print += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.priraVikReportViewer1_Print);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // butPrint
            // 
            resources.ApplyResources(this.butPrint, "butPrint");
            this.butPrint.Name = "butPrint";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // ReportPreview
            // 
            this.AcceptButton = this.butPrint;
            this.CancelButton = this.btnCancel;
            this.CancelMessageEnabled = false;
            resources.ApplyResources(this, "$this");
            this.Name = "ReportPreview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportPreview_Load);
            this.pnlButtons.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subReportBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subReportBindingSource2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
