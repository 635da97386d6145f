namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System;
    using System.Windows.Forms;

    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base.ErrorHandling;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    /// <summary>
    /// This class is the form used to add to modify footer.  
    /// </summary>
    public partial class FooterEdit : PopupFormBase
    {
        #region Public Properties
        
        /// <summary>
        /// Indicating whether or not the current report has been copied from other user.
        /// </summary>
        public bool RptCopiedFromOtherUser
        {
            // Callers set this before ShowAdd. When true and no footer has been added yet, ShowAdd
            // loads the footer stored under OriginalReportName and OriginalUserId.
            get { return this.rptCopiedFromOtherUser; }
            set { this.rptCopiedFromOtherUser = value; }
        }

        /// <summary>
        /// Determines whether or not the footer has been added.
        /// </summary>
        public bool FooterAdded
        {
            // Set to true by OK in add mode. While it is true, later ShowAdd calls on this
            // instance skip loading the other user's footer.
            get { return this.footerAdded; }
            set { this.footerAdded = value; }
        }

        /// <summary>
        /// Gets or sets the original userid.
        /// </summary>
        public string OriginalUserId
        {
            get { return this.originalUserId; }
            set { this.originalUserId = value; }
        }

        /// <summary>
        /// Gets or sets the original report name.
        /// </summary>
        public string OriginalReportName
        {
            get { return this.originalReportName; }
            set { this.originalReportName = value; }
        }

        #endregion Public Properties

        #region Most Interesting Fields

        private string footerText = string.Empty;
        
        #endregion Most Interesting Fields

        #region Private Fields

        /// <summary>
        /// Indicating whether or not the current report has been copied from other user.
        /// </summary>
        private bool rptCopiedFromOtherUser = false;

        private string originalUserId;

        private string originalReportName;

        /// <summary>
        /// Determines whether or not the footer has been added.
        /// </summary>
        private bool footerAdded = false;

        /// <summary>
        /// Set by ShowAdd and never cleared. Once ShowAdd has run, OK on this instance returns the
        /// text instead of saving the table.
        /// </summary>
        private bool addNew = false;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterEdit"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public FooterEdit(IController controller)
            : base(controller)
        {
            this.InitializeComponent();
        }
        #endregion Constructors

        #region Event Handlers
        /// <summary>
        /// Shows to add FooterText of given ReportName and ReportOwner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="reportTitle">The report title.</param>
        /// <param name="footerText">The footer text.</param>
        public void ShowAdd(IWin32Window owner, string reportName, string reportTitle, string footerText)
        {
            this.txtReport.Text = reportName;
            this.txtTitle.Text = reportTitle;
            // The other user's footer is read only once, on the first add, so a second ShowAdd
            // keeps the text the user already confirmed.
            if (this.RptCopiedFromOtherUser && !this.footerAdded)
            {
                ReportDataSet.RepFooterDataTable repFooterDataTable = this.Controller.ReportAdapter.getReportFooterDataTable(this.OriginalReportName, this.OriginalUserId);
                if (repFooterDataTable.Rows.Count == 0)
                {
                    // There is no footer for the source report, so an empty row is added under the
                    // current user and the new report name. This gives the text box a row to bind
                    // to.
                    repFooterDataTable.AddRepFooterRow(this.Controller.User.UserID, reportName, string.Empty);
                }
                else
                {
                    // The copied row is moved to the current user and the new report name so that
                    // it belongs to the copy.
                    repFooterDataTable[0].USERID = this.Controller.User.UserID;
                    repFooterDataTable[0].REPNAME = reportName;
                    // AcceptChanges marks the rewritten row as unchanged, so the new key values do
                    // not count as pending edits.
                    repFooterDataTable[0].AcceptChanges();
                    // This assigns the method parameter, not the field, so the copied text is what
                    // appears in the text box below.
                    footerText = repFooterDataTable[0].F_FOOTER;
                }
                // Binding the table pushes the row's F_FOOTER into txtFooter. The text set below
                // then replaces it, so this must come first.
                this.repFooterDataTableBindingSource.DataSource = repFooterDataTable;
            }
            this.addNew = true;

            // Show data
            this.txtFooter.Text = footerText;
            this.ShowDialog(owner);
        }

        /// <summary>
        /// Shows to modify footer text of given report name and user.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="reportTitle">The report title.</param>
        /// <param name="reportOwner">The report owner.</param>
        public void ShowModify(IWin32Window owner, string reportName, string reportTitle, string reportOwner)
        {
            // Set default
            this.txtReport.Text = reportName;
            this.txtTitle.Text = reportTitle;
            ReportDataSet.RepFooterDataTable  repFooterDataTable = this.Controller.ReportAdapter.getReportFooterDataTable(reportName, reportOwner);
            if (repFooterDataTable.Rows.Count == 0)
            {
                repFooterDataTable.AddRepFooterRow(reportOwner, reportName, string.Empty);
            }
            this.repFooterDataTableBindingSource.DataSource = repFooterDataTable;

            // Show dialog
            this.ShowDialog(owner);

        }
       
        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // In modify mode the bound table is written back. In add mode nothing is stored here
            // and the text is returned to the caller.
            if (!this.addNew)
            {
                // If modification, then update the data
                try
                {
                    // EndEdit commits the text still being edited in the box into the row. Without
                    // it, the update could miss the latest typing.
                    this.repFooterDataTableBindingSource.EndEdit();
                    // DataSource holds a table only after ShowModify has assigned one.
                    ReportDataSet.RepFooterDataTable repFooterDataTable = this.repFooterDataTableBindingSource.DataSource as ReportDataSet.RepFooterDataTable;
                    this.Controller.ReportAdapter.updateReportFooterDataTable(repFooterDataTable);

                    // Close dialog
                    this.Close(false);
                }
                catch (PriraVikException ex)
                {
                    // Only PriraVikException is handled. The dialog stays open so the user can retry
                    // or cancel.
                    this.Controller.HandleException(ex);
                }
            }
            else
            {
                try
                {
                    // The text is read from the box rather than the table, because in add mode the
                    // box need not be bound to a stored row.
                    this.footerAdded = true;
                    this.footerText = this.txtFooter.Text;
                    this.Close(false,this.footerText);
                }
                catch (PriraVikException ex)
                {
                    this.Controller.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel closes without saving or returning text, and footerAdded stays unchanged.
                this.Close();
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }
        #endregion Event Handlers
    }
}
