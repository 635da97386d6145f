using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Control;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.EventArgument;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Date Masked Text Box Control.
    /// </summary>
    /// <seealso cref="PriraVikMaskedTextBox"/>
    /// <seealso cref="MaskedTextBox"/>
    [ToolboxItem(true)]
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
    [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison", MessageId = "System.String.Split(System.String,System.StringSplitOptions)")]
    public class PriraVikDateInput : PriraVikMaskedTextBox
    {
        #region Private Attributes

        /// <summary>
        /// The Windows ShortDate Pattern
        /// </summary>
        private string shortDatePattern;
        /// <summary>
        /// The Windows LongTime Pattern
        /// </summary>
        private string longTimePattern;
        /// <summary>
        /// The Windows Date Separator Character
        /// </summary>
        private string dateSeparator;
        /// <summary>
        /// If the control will be used by an shipment Time Filter 
        /// </summary>
        private bool timeStampFilter;
        /// <summary>
        /// Reset date to current if invalid
        /// </summary>
        private bool currentDate;
        /// <summary>
        /// Mask ToolTip
        /// </summary>
        private string toolTipText;
        /// <summary>
        /// The short date pattern with each part at least two letters long, the layout of the mask
        /// </summary>
        private string maskPattern;
        #endregion

        #region Properties
        [Category("Behavior")]
        [Description("(PriraVik) if true reset date to current if invalid or in the past")]
        [DefaultValue(false)]
        public bool CurrentDate
        {
            get { return currentDate; }
            set { currentDate = value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor 
        /// </summary>
        public PriraVikDateInput()
        {
            // The patterns are read once, at construction, so later changes to the thread culture
            // do not alter this control's mask or formatting.
            shortDatePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern;
            longTimePattern = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern;
            dateSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DateSeparator;
            // The resource key is the short date pattern with its separators removed; "dd/MM/yyyy"
            // looks up "DateFormatToolTip_ddMMyyyy".
            toolTipText = Resources.ResourceManager.GetString(string.Format("DateFormatToolTip_{0}",
                shortDatePattern.Replace(dateSeparator, string.Empty)));
            maskPattern = getFullPattern(shortDatePattern, dateSeparator[0]);
            ContextMenu = Utils.GetContextMenu();
        }

        /// <summary>
        /// Constructor that allows the user to specify is the date is part of a Time Stamp Filter.
        /// </summary>
        /// <param name="timeStampFilter">True if the Date is part of a Time Stamp Filter</param>
        public PriraVikDateInput(bool timeStampFilter)
            : this()
        {
            // The flag is stored after the default constructor has read the culture patterns and
            // built the tooltip text.
            this.timeStampFilter = timeStampFilter;
        }

        #endregion

        #region Accessors
        /// <summary>
        /// Text; a date written in another layout of the pattern, such as "12/1/2026" or a date
        /// with its time, is put in the layout of the mask ("12/01/2026"), so that it fits it.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime dateValue;
                base.Text = value != null && DateTime.TryParse(value, out dateValue) ? dateValue.ToString(maskPattern) : value;
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        [Bindable(true)]
        public DateTime? Value
        {
            get
            {
                DateTime dateValue;
                // Spaces are removed before parsing so that unfilled positions in the mask do not
                // break DateTime.TryParse; text that still fails to parse yields null.
                return DateTime.TryParse(Text.Replace(" ", string.Empty), out dateValue) ?
                    dateValue : (DateTime?)null;
            }

            set
            {
                // Null and DateTime.MinValue leave the current text unchanged rather than clearing
                // it.
                if (value.HasValue && value.Value != DateTime.MinValue) {
                    Text = value.Value.ToString(shortDatePattern);
                }
            }
        }

        /// <summary>
        /// Is the Year a full 4 Letter
        /// </summary>
        public bool FullYear
        {
            get
            {
                // The year is the part of the text at the year's place in the pattern: the third
                // for "dd.MM.yyyy", the first for "yyyy-MM-dd".
                return Text.Split(dateSeparator[0])[Array.FindIndex(maskPattern.Split(dateSeparator[0]), part => part.StartsWith("y"))].Length.Equals(4);
            }
        }

        /// <summary>
        /// This control is being used in the TimeStampFilter and the Mask is different.
        /// Normal Control = 1 Group, TimeStampFilter Control = 2 Groups (Time/Date)
        /// </summary>
        public bool TimeStampFilter
        {
            get { return timeStampFilter; }
        }

        /// <summary>
        /// True if the Control Text is Empty
        /// </summary>
        public bool Empty
        {
            get
            {
                // Once spaces are removed, a text of exactly two characters means only the two
                // date separator literals remain and no digit was typed.
                return Text.Replace(" ", string.Empty).Length.Equals(2);
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Validate if the Input is valid
        /// </summary>
        /// <param name="allowEmpty">Allow Empty</param>
        /// <returns>Validation Error Message</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters",
            MessageId = "PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Resources.get_ERR_REQUIRED_FIELD()")]
        public string ValidateInput(bool allowEmpty)
        {
            // An empty input is an error only when allowEmpty is false; a non-empty input that
            // does not parse returns the invalid date message including the expected format
            // tooltip.
            return Empty ? allowEmpty ? null : Shared.Properties.Resources.ERR_REQUIRED_FIELD :
                                !Value.HasValue ? string.Format(Resources.ERR_INVALID_DATE, toolTipText) : null;
        }
        #endregion

        #region Overridable Methods
        /// <summary>
        /// Overridden base method that sets PriraVikDateInput attributes.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The calendar is forced before the mask and text formatting are applied in this
            // method.
            setGregorianCalendar();
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this, toolTipText);
            // The mask uses one '0' digit placeholder per character of the pattern with its parts
            // at full length ("M/d/yyyy" gives "00/00/0000"), so every date can be typed in full.
            // Mono's mask drops the text that was set before it, so the text is put back.
            string text = Text;
            Mask = getMaskBasedOnPattern(maskPattern, dateSeparator[0]);
            TextMaskFormat = MaskFormat.IncludeLiterals;
            Text = text;
        }

        /// <summary>
        /// Event raised to handle controls value changes.
        /// </summary>
        protected override void OnValueChanged()
        {
            if (currentDate)
            {
                // A missing or unparsable value, or a date before today, is replaced with today; a
                // valid date from today on is reformatted to the short date pattern.
                if (!Value.HasValue || DateTime.Today.CompareTo(Value.Value) > 0)
                {
                    Value = DateTime.Today;
                }
                else
                {
                    Text = Value.Value.ToString(shortDatePattern);
                }
            }
            // The base notification runs after any reset, so handlers see the adjusted date.
            base.OnValueChanged();
        }

        #endregion

        #region Private Methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void setGregorianCalendar()
        {
            try
            {
                if (!(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.Calendar is GregorianCalendar))
                {
                    // The replacement culture copies the captured short date pattern, separator
                    // and long time pattern, so only the calendar differs from the culture in use
                    // at construction.
                    var culture = new CultureInfo(Thread.CurrentThread.CurrentUICulture.Name, true);
                    culture.DateTimeFormat.Calendar = new GregorianCalendar(GregorianCalendarTypes.Localized);
                    culture.DateTimeFormat.ShortDatePattern = shortDatePattern;
                    culture.DateTimeFormat.DateSeparator = dateSeparator;
                    culture.DateTimeFormat.LongTimePattern = longTimePattern;
                    Thread.CurrentThread.CurrentUICulture = culture;
                }

                // CurrentCulture is handled apart from CurrentUICulture because each can hold a
                // non-Gregorian calendar independently, and parsing and formatting use
                // CurrentCulture.
                if (!(Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar is GregorianCalendar))
                {
                    var culture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name, true);
                    culture.DateTimeFormat.Calendar = new GregorianCalendar(GregorianCalendarTypes.Localized);
                    culture.DateTimeFormat.ShortDatePattern = shortDatePattern;
                    culture.DateTimeFormat.ShortDatePattern = shortDatePattern;
                    culture.DateTimeFormat.DateSeparator = dateSeparator;
                    culture.DateTimeFormat.LongTimePattern = longTimePattern;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
            catch (InvalidOperationException ex)
            {
                Controller.GetInstance().HandleException(ex);
            }
        }

        /// <summary>
        /// Reads the Short Date Pattern and generates the appropriate mask
        /// </summary>
        /// <param name="shortDatePattern"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        private static string getMaskBasedOnPattern(string shortDatePattern, char separator)
        {
            // The pattern is split into its date parts on the separator character; "dd/MM/yyyy"
            // gives "dd", "MM" and "yyyy", which become "00", "00" and "0000". The separator is
            // escaped so that the mask shows it as it is; a bare "." would stand for the
            // culture's decimal symbol and show "00,00,0000" for "dd.MM.yyyy".
            string[] datePatterns = shortDatePattern.Split(separator);
            SeparatedStringBuilder mask = new SeparatedStringBuilder("\\" + separator);

            for (int i = 0; i < datePatterns.Length; ++i)
            {
                mask.Append(new string('0', datePatterns[i].Length));
            }

            return mask.ToString();
        }

        /// <summary>
        /// The short date pattern with each one-letter part doubled, so that it holds the part's
        /// longest value: "M/d/yyyy" gives "MM/dd/yyyy"
        /// </summary>
        private static string getFullPattern(string shortDatePattern, char separator)
        {
            string[] datePatterns = shortDatePattern.Split(separator);
            SeparatedStringBuilder pattern = new SeparatedStringBuilder(separator);

            for (int i = 0; i < datePatterns.Length; ++i)
            {
                pattern.Append(datePatterns[i].Length == 1 ? datePatterns[i] + datePatterns[i] : datePatterns[i]);
            }

            return pattern.ToString();
        }
        #endregion
    }
}
