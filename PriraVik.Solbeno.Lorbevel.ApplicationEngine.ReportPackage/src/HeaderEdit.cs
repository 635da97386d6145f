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
    /// This class is the form used to set modify the report header text.  
    /// </summary>
    public partial class HeaderEdit : PopupFormBase
    {
        #region Public Properties
        
        /// <summary>
        /// Indicating whether or not the current report has been copied from other user.
        /// </summary>
        public bool RptCopiedFromOtherUser
        {
            // Callers set this before ShowAdd. When true and no header has been added yet, ShowAdd
            // loads the header stored under OriginalReportName and OriginalUserId.
            get { return this.rptCopiedFromOtherUser; }
            set { this.rptCopiedFromOtherUser = value; }
        }

        /// <summary>
        /// Determines whether or not the header has been added.
        /// </summary>
        public bool HeaderAdded
        {
            // Set to true by OK in add mode. While it is true, later ShowAdd calls on this
            // instance skip loading the other user's header.
            get { return this.headerAdded; }
            set { this.headerAdded = value; }
        }

        /// <summary>
        /// Gets or sets the original user id.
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

        private string headerText = string.Empty;
        
        #endregion Most Interesting Fields

        #region Private Fields

        /// <summary>
        /// Indicating whether or not the current report has been copied from other user..
        /// </summary>
        private bool rptCopiedFromOtherUser = false;

        private string originalUserId;

        private string originalReportName;

        /// <summary>
        /// Determines whether or not the header has been added.
        /// </summary>
        private bool headerAdded = false;

        /// <summary>
        /// Set by ShowAdd and never cleared. Once ShowAdd has run, OK on this instance returns the
        /// text instead of saving the table.
        /// </summary>
        private bool addNew = false;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderEdit"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public HeaderEdit(IController controller)
            : base(controller)
        {
            this.InitializeComponent();
        }
        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Shows to add HeaderText of given ReportName and ReportOwner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="reportTitle">The report title.</param>
        /// <param name="headerText">The header text.</param>
        public void ShowAdd(IWin32Window owner, string reportName, string reportTitle, string headerText)
        {
            // Set default
            this.txtReport.Text = reportName;
            this.txtTitle.Text = reportTitle;
            // The other user's header is read only once, on the first add, so a second ShowAdd
            // keeps the text the user already confirmed.
            if (this.RptCopiedFromOtherUser && !this.HeaderAdded)
            {
                ReportDataSet.RepHeaderDataTable repHeaderDataTable =this.Controller.ReportAdapter.getReportHeaderDataTable(this.OriginalReportName, this.OriginalUserId);
                if (repHeaderDataTable.Rows.Count == 0)
                {
                    // There is no header for the source report, so an empty row is added under the
                    // current user and the new report name. This gives the text box a row to bind
                    // to.
                    repHeaderDataTable.AddRepHeaderRow(this.Controller.User.UserID, reportName, string.Empty);
                }
                else
                {
                    // The copied row is moved to the current user and the new report name so that
                    // it belongs to the copy.
                    repHeaderDataTable[0].USERID = this.Controller.User.UserID;
                    repHeaderDataTable[0].REPNAME = reportName;
                    // AcceptChanges marks the rewritten row as unchanged, so the new key values do
                    // not count as pending edits.
                    repHeaderDataTable[0].AcceptChanges();
                    // This assigns the method parameter, not the field, so the copied text is what
                    // appears in the text box below.
                    headerText = repHeaderDataTable[0].F_HEADER;
                }    
                // Binding the table pushes the row's F_HEADER into txtHeader. The text set on the
                // next line then replaces it, so this must come first.
                this.repHeaderDataTableBindingSource.DataSource = repHeaderDataTable;
            }
            // This shows either the caller's text or the text copied from the other user.
            this.txtHeader.Text = headerText;
            this.addNew = true;

            this.ShowDialog(owner);
        }

        /// <summary>
        /// Shows to modify header text of given report name and user.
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
            ReportDataSet.RepHeaderDataTable repHeaderDataTable = this.Controller.ReportAdapter.getReportHeaderDataTable(reportName, reportOwner);
            // When the owner has no header yet, an empty row is added so that OK inserts one
            // rather than updating nothing.
            if (repHeaderDataTable.Rows.Count == 0)
           {    repHeaderDataTable.AddRepHeaderRow(reportOwner, reportName, string.Empty);
           }
            this.repHeaderDataTableBindingSource.DataSource = repHeaderDataTable;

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
                    this.repHeaderDataTableBindingSource.EndEdit();
                    ReportDataSet.RepHeaderDataTable repHeaderDataTable = this.repHeaderDataTableBindingSource.DataSource as ReportDataSet.RepHeaderDataTable;
                    this.Controller.ReportAdapter.updateReportHeaderTable(repHeaderDataTable);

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
                    this.HeaderAdded = true;
                    // The text is read from the box rather than the table, because in add mode the
                    // box need not be bound to a stored row.
                    this.headerText = this.txtHeader.Text;
                    this.Close(false, this.headerText);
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
                // Cancel closes without saving or returning text, and HeaderAdded stays unchanged.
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
