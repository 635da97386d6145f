namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BusinessObjects.Report
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    /// <summary>
    /// The values of the date criteria dialog that its controls are bound to
    /// </summary>
    public class DateCriteriaControllerBinding : INotifyPropertyChanged
    {
        /// <summary>
        /// Daily date mode
        /// </summary>
        protected const string DAILY = "D";

        /// <summary>
        /// Weekly date mode
        /// </summary>
        protected const string WEEKLY = "W";

        /// <summary>
        /// Monthly date mode
        /// </summary>
        protected const string MONTHLY = "M";

        private string fldHead = string.Empty;
        private string dateMode = string.Empty;
        private string days = string.Empty;
        private string fromDate = string.Empty;
        private string toDate = string.Empty;
        private string loadedFromDate = string.Empty;
        private string loadedToDate = string.Empty;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the header of the date field the criteria apply to
        /// </summary>
        public string FldHead
        {
            get { return fldHead; }
            set
            {
                fldHead = value ?? string.Empty;
                OnPropertyChanged("FldHead");
            }
        }

        /// <summary>
        /// Gets or sets the date mode: D (daily), W (weekly), M (monthly) or empty for none.
        /// A mode replaces the number of days and the date range.
        /// </summary>
        public string DateMode
        {
            get { return dateMode; }
            set
            {
                dateMode = value ?? string.Empty;
                if (dateMode.Length > 0)
                {
                    days = string.Empty;
                    fromDate = string.Empty;
                    toDate = string.Empty;
                    OnPropertyChanged("Days");
                    OnPropertyChanged("FromDate");
                    OnPropertyChanged("ToDate");
                }

                OnPropertyChanged("DateMode");
                OnPropertyChanged("DateModeDaily");
                OnPropertyChanged("DateModeWeekly");
                OnPropertyChanged("DateModeMonthly");
                OnPropertyChanged("DateModeDeselect");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the daily mode is chosen
        /// </summary>
        public bool DateModeDaily
        {
            get { return dateMode == DAILY; }
            set { setMode(DAILY, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the weekly mode is chosen
        /// </summary>
        public bool DateModeWeekly
        {
            get { return dateMode == WEEKLY; }
            set { setMode(WEEKLY, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the monthly mode is chosen
        /// </summary>
        public bool DateModeMonthly
        {
            get { return dateMode == MONTHLY; }
            set { setMode(MONTHLY, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether no date mode is chosen
        /// </summary>
        public bool DateModeDeselect
        {
            get { return dateMode.Length == 0; }
            set { setMode(string.Empty, value); }
        }

        /// <summary>
        /// Gets or sets the number of days back from today; empty for none
        /// </summary>
        public string Days
        {
            get { return days; }
            set
            {
                days = value ?? string.Empty;
                clearModeFor(days);
                OnPropertyChanged("Days");
            }
        }

        /// <summary>
        /// Gets or sets the first date of the range as text; empty for none
        /// </summary>
        public string FromDate
        {
            get { return fromDate; }
            set
            {
                fromDate = value ?? string.Empty;
                clearModeFor(fromDate);
                clearDaysFor(fromDate, loadedFromDate);
                OnPropertyChanged("FromDate");
            }
        }

        /// <summary>
        /// Gets or sets the last date of the range as text; empty for none
        /// </summary>
        public string ToDate
        {
            get { return toDate; }
            set
            {
                toDate = value ?? string.Empty;
                clearModeFor(toDate);
                clearDaysFor(toDate, loadedToDate);
                OnPropertyChanged("ToDate");
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">The name of the changed property</param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sets the values without the rules that tie the mode, the days and the range together
        /// </summary>
        protected void Load(string mode, string dayCount, string from, string to)
        {
            dateMode = mode ?? string.Empty;
            days = dayCount ?? string.Empty;
            fromDate = from ?? string.Empty;
            toDate = to ?? string.Empty;
            loadedFromDate = fromDate;
            loadedToDate = toDate;
            foreach (string name in new string[] { "DateMode", "DateModeDaily", "DateModeWeekly", "DateModeMonthly", "DateModeDeselect", "Days", "FromDate", "ToDate" })
            {
                OnPropertyChanged(name);
            }
        }

        private void setMode(string mode, bool chosen)
        {
            if (chosen && dateMode != mode)
            {
                DateMode = mode;
            }
        }

        private void clearModeFor(string text)
        {
            // Only text with a digit counts; an empty date mask still holds its separators.
            bool hasDigit = false;
            foreach (char c in text)
            {
                hasDigit |= char.IsDigit(c);
            }

            if (dateMode.Length > 0 && hasDigit)
            {
                dateMode = string.Empty;
                OnPropertyChanged("DateMode");
                OnPropertyChanged("DateModeDaily");
                OnPropertyChanged("DateModeWeekly");
                OnPropertyChanged("DateModeMonthly");
                OnPropertyChanged("DateModeDeselect");
            }
        }

        private void clearDaysFor(string date, string loaded)
        {
            // A date typed replaces the number of days, which the report would otherwise take
            // before the range. The date loaded, put back in the layout of the date box, changes
            // nothing.
            DateTime? typed = dateOf(date);
            if (days.Length > 0 && typed.HasValue && typed != dateOf(loaded))
            {
                days = string.Empty;
                OnPropertyChanged("Days");
            }
        }

        private static DateTime? dateOf(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }
    }
}
