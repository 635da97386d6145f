namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.WinFormUI.Report
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
    using System.Globalization;
    using System.Threading;
    using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

    /// <summary>
    /// The Date criteria pop-up form
    /// </summary>
    public partial class DateCriteria : PopupFormBase, IDateCriteriaView
    {
        /// <summary>
        /// The date criteria controller
        /// </summary>
        private DateCriteriaController dateCriteriaController;

        /// <summary>
        /// The short date pattern of the current UI culture
        /// </summary>
        private string shortDatePattern;

        #region Application specific logic

        /// <summary>
        /// Initializes a new instance of the DateCriteria class.
        /// </summary>
        /// <param name="controller">The Controller.</param>
        public DateCriteria(IController controller)
            : base(controller)
        {
            InitializeComponent();
            solbenoControls = Utils.BuildControlDictionary(Controls);

            // The pattern is captured before ShowModify swaps in a Gregorian culture, and it is
            // reused both for picker text and for the replacement cultures.
            shortDatePattern = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
            // Instantiate Controller
            dateCriteriaController = new DateCriteriaController(this, new DateCriteriaService(controller));

            // Binding here replaces the type-only DataSource set by the designer, so every bound
            // control now reads and writes the live controller.
            dateCriteriaBindingBindingSource.DataSource = dateCriteriaController;
        }
        #endregion

        #region IDateCriteriaView Members

        /// <summary>
        /// Show the modal dialog
        /// </summary>
        /// <param name="owner">The parent</param>
        /// <param name="reportName">The report name</param>
        /// <param name="reportBase">The report base</param>
        /// <param name="userId">The user id</param>
        /// <returns>The dialog result</returns>
        public DialogResult ShowModify(IWin32Window owner, string reportName, string reportBase, string userId)
        {
            // The calendar is forced before InitializeDialog, so any dates the controller loads
            // into the bindings are formatted under the Gregorian culture.
            setGregorianCalendar();

            // If initialization fails, the dialog is never shown and Abort is returned instead of
            // a user choice.
            if (!dateCriteriaController.InitializeDialog(reportName, reportBase, userId))
            {
                return DialogResult.Abort;
            }

            return this.ShowDialog(owner);
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The range check runs before ValidateChildren so that a from-date later than the
            // to-date stops OK even when each date is valid on its own.
            if (!validateEndDate())
            {
                return;
            }

            // ValidateChildren raises Validating on every child. Any handler that sets Cancel,
            // such as a zero day count, makes it return false, and the dialog stays open.
            if (!ValidateChildren())
            {
                return;
            }

            try
            {
                dateCriteriaController.ProcessDialog();
                // Bindings are refreshed after ProcessDialog so the controls reflect values the
                // controller may have changed. Only then does the form close.
                RefreshBindings();
                Close(false);
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbDaily control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void rbDaily_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbDaily.Checked)
                {
                    dateCriteriaController.DateMode = "D";
                    // Validation is rerun after a mode change so that error marks on the days and
                    // date fields are refreshed at once.
                    ValidateChildren();
                }
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbWeekly control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void rbWeekly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbWeekly.Checked)
                {
                    dateCriteriaController.DateMode = "W";
                    ValidateChildren();
                }
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbMonthly control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void rbMonthly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbMonthly.Checked)
                {
                    dateCriteriaController.DateMode = "M";
                    ValidateChildren();
                }
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbDeselect control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void rbDeselect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clicking deselect always clears the mode, with no Checked test, because this
                // handler is wired to Click rather than CheckedChanged.
                dateCriteriaController.DateMode = string.Empty;
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the Validating event of the dDate control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void dDate_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only date inputs are checked. Any other sender is treated as invalid and keeps
                // focus.
                if (sender.GetType() == typeof(PriraVikDateInput))
                {
                    e.Cancel = Utils.ValidateDateInput(sender as PriraVikDateInput, errorProvider1);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Handles the Validating event of the tbxDays control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void tbxDays_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty text passes, so the day count is optional. Only an explicit zero is
                // rejected. A non-numeric text would make int.Parse throw FormatException, which
                // this catch does not handle. The designer limits the box to two digits with no
                // decimals, giving a range of 0 to 99.
                if (!string.IsNullOrEmpty(tbxDays.Text)
                    && int.Parse(tbxDays.Text) == 0)
                {
                    errorProvider1.SetError(tbxDays, Resources.ERR_REPORT_DATE_RANGE_NON_ZERO);
                    e.Cancel = true;
                }
                else
                {
                    errorProvider1.SetError(tbxDays, string.Empty);
                }
            }
            catch (PriraVikException ex)
            {
                this.Controller.HandleException(ex);
            }
        }

        /// <summary>
        /// Validate that the begin date defined is less than or equal to end date
        /// </summary>
        /// <returns> true if end date is greater than or equal to begin date; otherwise false</returns>
        private bool validateEndDate()
        {
            string msg = string.Empty;

            // When either date is empty the range is not checked and the result is valid, so a
            // one-sided range is accepted.
            if (string.IsNullOrEmpty(dFromDate.Value.ToString()) || string.IsNullOrEmpty(dToDate.Value.ToString()))
            {
                return true;
            }
            else
            {
                //Fro StartDate greater than EndDate
                if (DateTime.Compare(dFromDate.Value.Value, dToDate.Value.Value) > 0)
                {
                    msg = Resources.ERR_ENDDATE_LESSTHAN_STARTDATE;
                    // The error is put on the from-date only. It is not cleared here when the
                    // range becomes valid again.
                    errorProvider1.SetError(dFromDate, msg);
                }
            }

            return string.IsNullOrEmpty(msg);
        }

        #region Calendar Start date

        /// <summary>
        /// The btnStartDate_ Click event
        /// </summary>
        /// <param name="sender">The monthCalendar control Object</param>
        /// <param name="e"> The event Arguments</param>
        private void btnStartDate_Click(object sender, EventArgs e)
        {
            ////Calendar visibility on and off 
            if (mCStartDate.Visible == true)
            {
                mCStartDate.Visible = false;
            }
            else
            {
                // Opening one calendar hides the other, so at most one popup calendar is visible
                // at a time.
                mCStartDate.Visible = true;
                mCEndDate.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnEndDate_ Click event.
        /// </summary>
        /// <param name="sender">The monthCalendar control Object</param>
        /// <param name="e">The event Arguments.</param>
        private void btnEndDate_Click(object sender, EventArgs e)
        {
            //Calendar visibility on and off 
            if (mCEndDate.Visible == true)
            {
                mCEndDate.Visible = false;
            }
            else
            {
                mCEndDate.Visible = true;
                mCStartDate.Visible = false;
            }
        }

        /// <summary>
        /// Sets the from date to the selected date in the short date pattern of the UI culture
        /// </summary>
        /// <param name="sender">monthCalendar control</param>
        /// <param name="e">DateRangeEventArgs Arguments</param>
        private void mCStartDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Text is written in the captured short date pattern so the date input can parse it
            // back. The selection count is limited to 1, so Start is the only date.
            this.dFromDate.Text = e.Start.ToString(shortDatePattern);
            mCStartDate.Visible = false;
        }

        /// <summary>
        /// Sets the to date to the selected date in the short date pattern of the UI culture
        /// </summary>
        /// <param name="sender">monthCalendar control</param>
        /// <param name="e">DateRangeEventArgs Arguments</param>
        private void mCEndDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            this.dToDate.Text = e.Start.ToString(shortDatePattern);
            mCEndDate.Visible = false;
        }

        /// <summary>
        /// Handles the Click event of the dFromDate control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void dFromDate_Click(object sender, EventArgs e)
        {
            if (mCStartDate.Visible == true)
            {
                //Calendar visibility off
                mCStartDate.Visible = false;
            }

            if (mCEndDate.Visible == true)
            {
                //Calendar visibility off
                mCEndDate.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the dToDate control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void dToDate_Click(object sender, EventArgs e)
        {
            if (mCStartDate.Visible == true)
            {
                //Calendar visibility off
                mCStartDate.Visible = false;
            }

            if (mCEndDate.Visible == true)
            {
                //Calendar visibility off
                mCEndDate.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the pnlContent control.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void pnlContent_Click(object sender, EventArgs e)
        {
            if (mCStartDate.Visible == true)
            {
                //Calendar visibility off
                mCStartDate.Visible = false;
            }

            if (mCEndDate.Visible == true)
            {
                //Calendar visibility off
                mCEndDate.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Handles the TextChanged event of the date controls.
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event data</param>
        private void dDate_TextChanged(object sender, EventArgs e)
        {
            // The range is rechecked on every edit of either date so the error mark shows while
            // the user types. The result is ignored here.
            validateEndDate();
        }

        /// <summary>
        /// Sets the Gregorian calendar
        /// </summary>
        private void setGregorianCalendar()
        {
            try
            {
                // Only non-Gregorian cultures are replaced. A culture already using a Gregorian
                // calendar is left untouched, so this is a no-op for most locales.
                if (!(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar is
                    GregorianCalendar))
                {
                    // The culture is rebuilt from its name with user overrides on, then the
                    // calendar is swapped in, because the calendar of the current culture object
                    // is not changed in place here.
                    CultureInfo ci = new CultureInfo(Thread.CurrentThread.CurrentUICulture.Name,
                        true);

                    ci.DateTimeFormat.Calendar =
                        new GregorianCalendar(GregorianCalendarTypes.Localized);

                    // Changing the calendar can reset the date patterns, so the short date pattern
                    // captured in the constructor is put back. The picker text written with
                    // shortDatePattern then still parses under the new culture.
                    ci.DateTimeFormat.ShortDatePattern = shortDatePattern;

                    Thread.CurrentThread.CurrentUICulture = ci;
                }

                // CurrentCulture is handled separately from CurrentUICulture because parsing and
                // formatting follow CurrentCulture, while the captured pattern came from the UI
                // culture.
                if (!(Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar is
                        GregorianCalendar))
                {
                    CultureInfo ci = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name,
                        true);

                    ci.DateTimeFormat.Calendar =
                        new GregorianCalendar(GregorianCalendarTypes.Localized);

                    ci.DateTimeFormat.ShortDatePattern = shortDatePattern;

                    Thread.CurrentThread.CurrentCulture = ci;
                }
            }
            catch (InvalidOperationException exp)
            {
                this.Controller.HandleException(exp);
            }
        }
    }
}
