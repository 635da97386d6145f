using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    [ToolboxItem(true)]
    public class PriraVikNumberTextBox : PriraVikTextBox
    {
        // control characters produced by Ctrl+X and Ctrl+V
        private const char CtrlX = (char)24;
        private const char CtrlV = (char)22;

        private bool allowDecimal = false;
        private bool allowNegative = false;
        private int digitsBeforeDecimalPoint = 0;
        private int digitsAfterDecimalPoint = 0;
        private char[] additionalCharacters = null;

        /// <summary>
        /// These separators are shared by every instance and are refreshed from the current
        /// culture by setNumberFormat.
        /// </summary>
        static private string decimalSeparator;
        static private string groupSeparator;
        static private string negativeSign;

        private string lastValue;
        private PriraVikErrorProvider errorProvider;

        private bool skipValidation = false;

	    /// <summary>
	    /// Decimals are on exactly when numberDecimals &gt; 0. For example, (5, 2) gives MaxLength
	    /// 5 + 2 + 1 = 8, with no room for a sign.
	    /// </summary>
	    public PriraVikNumberTextBox(int numberIntegers, int numberDecimals)
		{
            digitsBeforeDecimalPoint = numberIntegers;
            digitsAfterDecimalPoint = numberDecimals;
            allowDecimal = digitsAfterDecimalPoint > 0;
            setMaxLengthFromDigits();

            errorProvider = new PriraVikErrorProvider();
        }

        /// <summary>
        /// Starts with 100 integer and 2 fractional digits but leaves AllowDecimal false and
        /// MaxLength unchanged until a property setter runs.
        /// </summary>
        public PriraVikNumberTextBox()
        {
            digitsBeforeDecimalPoint = 100;
            digitsAfterDecimalPoint = 2;

            errorProvider = new PriraVikErrorProvider();
        }
        
        #region public accessor attributes
        /// <summary>
        /// Gets or sets a value indicating whether decimals are allowed.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool AllowDecimal
        {
            get => allowDecimal;
            set
            {
                // The assignment inside the condition stores the value and branches on it. Turning
                // decimals off also sets the fractional digit count to 0.
                if ((allowDecimal = value))
                {
                    // if decimals are allowed, first remove additionalCharacters
                    additionalCharacters = null;
                }
                else
                {
                    digitsAfterDecimalPoint = 0;
                }
                setMaxLengthFromDigits();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether negative values are allowed.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool AllowNegative
        {
            get => allowNegative;
            set
            {
                // The assignment inside the condition stores the value and branches on it.
                if ((allowNegative = value))
                {
                    // if negatives are allowed, first remove additionalCharacters
                    additionalCharacters = null;
                }
                setMaxLengthFromDigits();
            }
        }

        /// <summary>
        /// Additional characters that should be allowed as input besides digits;
        /// setting them disables decimals and negative values
        /// </summary>
        [Category("Behavior")]
        [DefaultValue((string)null)]
        public char[] AdditionalCharacters
        {
            get => additionalCharacters;
            set
            {
                // A null or empty array clears the list. A non-empty one switches decimals and
                // negatives off.
                if (value != null && value.Length > 0)
                {
                    additionalCharacters = value;

                    // if additinal characters then remove others
                    digitsAfterDecimalPoint = 0;
                    allowDecimal = false;
                    allowNegative = false;
                }
                else
                {
                    additionalCharacters = null;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the number of digits that are allowed before the decimal point.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(100)]
		      public int DigitsBeforeDecimalPoint
        {
            get => digitsBeforeDecimalPoint;
            set
            {
                digitsBeforeDecimalPoint = value;
                setMaxLengthFromDigits();
            }
        }

        /// <summary>
        /// Gets or sets the number of digits that are allowed after the decimal point.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(2)]
		      public int DigitsAfterDecimalPoint
        {
            get => digitsAfterDecimalPoint;
            // Goes through AllowDecimal, so 0 turns decimals off and a positive count turns them
            // on, clears AdditionalCharacters and recomputes MaxLength.
            set => AllowDecimal = ((digitsAfterDecimalPoint = value) > 0);
        }

        /// <summary>
        /// Gets or sets a value indicating if validation should be skipped by the control.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        [Description("PriraVik: Skip the validation done in control")]
        public bool SkipValidation
        {
            get => skipValidation;
            set => skipValidation = value;
        }

        /// <summary>
        /// Null means there is no lower bound, because the lifted comparison in ValidateValue is
        /// then false.
        /// </summary>
        private decimal? minValue;
        /// <summary>
        /// Gets or sets the minimum value at control
        /// if not set this property will retursn a null
        /// </summary>
        [Category("Behavior")]
        [DefaultValue((string)null)]
        [Description("PriraVik: the minimum value allowed")]
        public decimal? MinValue
        {
            get => minValue;
            set => minValue = value;
        }
        
        /// <summary>
        /// Gets the maximum value that can be entered by the user with the current settings.
        /// </summary>
        [Category("Behavior")]
        public decimal MaxValue
        {
            get
            {
                try
                {
                    decimal returnValue;

                    // Free-form input with extra characters has no numeric upper bound.
                    if (additionalCharacters != null)
                    {
                        returnValue = decimal.MaxValue;
                    }
                    else if (allowDecimal && digitsAfterDecimalPoint > 0)
                    {
                        // Example: 5 integer and 2 fractional digits give (10^7 - 1) * 10^-2 =
                        // 99999.99.
                        returnValue = Convert.ToDecimal(((Math.Pow(10.0, (digitsBeforeDecimalPoint + digitsAfterDecimalPoint)) - 1) * Math.Pow(10.0, -1 * digitsAfterDecimalPoint)));
                    }
                    else
                    {
                        returnValue = Convert.ToDecimal((Math.Pow(10.0, digitsBeforeDecimalPoint) - 1));
                    }

                    return returnValue;
                }
                catch (OverflowException)
                {
                    // Large digit counts such as the default 100 do not fit in a decimal, so the
                    // limit becomes decimal.MaxValue.
                    return decimal.MaxValue;
                }
            }
        }

        /// <summary>
        /// Gets or sets the current value (as a decimal).
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Value
        {
            get
            {
                // Empty or unparseable text reads as 0.
                if (decimal.TryParse(Text, out decimal result))
                    return result;
                else
                    return 0;
            }
            set
            {
                // Pads to the fixed number of fractional digits, so 3.5 with 2 digits becomes
                // "3.50". Otherwise the value is shown without a fraction.
                if (allowDecimal && digitsAfterDecimalPoint > 0)
                    Text = value.ToString(string.Format("0.{0}", new string('0', digitsAfterDecimalPoint)));
                else
                    Text = value.ToString("0");
            }
        }
        #endregion

        #region Private and Protected Methods
        /// <summary>
        /// Runs once before first use and then again on every ControllerBase.ConnectEvent, so the
        /// separators follow the culture of the thread raising it.
        /// </summary>
        static PriraVikNumberTextBox()
        {
            //  need the separator values
            setNumberFormat();

            ControllerBase.ConnectEvent += setNumberFormat;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base handler may already have handled the key, in which case nothing here
            // applies.
            base.OnKeyPress(e);
            if (!e.Handled)
            {
                bool acceptKey = false;
                // With a selection, any typed character except the editing keys replaces it. The
                // result is applied only if valid, and the key is always consumed so the default
                // insertion never happens.
                if (SelectionLength > 0 && ReadOnly == false &&
                    e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != (char)Keys.Cancel &&
                    e.KeyChar != CtrlX &&
                    e.KeyChar != CtrlV)
                {
                    // Example: Text "1234" with selection start 1 and length 2, typing '9', gives
                    // "194".
                    var inputString = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                    if (IsInputStringValid(inputString))
                    {
                        validateInput(inputString);
                    }
                    e.Handled = true;
                    return;
                }
                else if (e.KeyChar == (char)Keys.Back ||
                         e.KeyChar == (char)Keys.Cancel ||
                         (ReadOnly == false && e.KeyChar == CtrlX) ||
                         (ReadOnly == false && e.KeyChar == CtrlV))
                {
                    // Editing keys pass through, with cut and paste only when editable. Pasted
                    // text is checked in validateDataToPaste.
                    acceptKey = true;
                }
                else if (AdditionalCharacters != null)
                {
                    // In this mode only digits and the listed characters are accepted, and no sign
                    // or separator rules apply.
                    if (!Char.IsDigit(e.KeyChar))
                    {
                        foreach (char t in AdditionalCharacters)
                        {
                            if (e.KeyChar.Equals(t))
                            {
                                acceptKey = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        acceptKey = true;
                    }
                }
                else
                { // AdditionalCharacters == null
                    // intlength counts the integer part including the digit about to be typed.
                    // decimalslength includes the separator itself, which acts as that extra
                    // character. For "123.4" with 3 and 2 allowed, this gives intlength 4
                    // (rejected) and decimalslength 2 (accepted, giving 2 decimals).
                    int separatorLocation = Text.IndexOf(decimalSeparator);
                    bool decimalsEntered = false;
                    int intlength = Text.Length + 1;
                    int decimalslength = 0;

                    // calculate the number of digits before and after the decimal point
                    if (!separatorLocation.Equals(-1))
                    {
                        //check to see if the cursor is after the decimal place
                        decimalsEntered = SelectionStart > separatorLocation;
                        intlength = Text.Substring(0, separatorLocation).Length + 1;
                        decimalslength = (Text.Substring(separatorLocation)).Length;
                    }
                    // A leading minus does not count as a digit.
                    if (Text.StartsWith("-"))
                    {
                        intlength--;
                    }

                    if (char.IsDigit(e.KeyChar))
                    {
                        // only accept the keypress if there is enough room for an additional integer or fractional digit
                        if (decimalsEntered)
                        {
                            acceptKey = decimalslength <= digitsAfterDecimalPoint;
                        }
                        else
                        {
                            acceptKey = intlength <= digitsBeforeDecimalPoint;
                        }
                    }
                    else if (e.KeyChar.Equals(decimalSeparator[0]))
                    {
                        acceptKey = (allowDecimal == true && digitsAfterDecimalPoint > 0) &&
                            Text.Contains(decimalSeparator) == false;
                    }
                    else if (e.KeyChar.Equals('-'))
                    {
                        // A minus is accepted only once and only at caret position 0.
                        acceptKey = allowNegative && Text.Contains("-") == false && SelectionStart == 0;
                    }
                }

                // Anything not accepted above, such as letters or group separators, is swallowed.
                e.Handled = !acceptKey;
            }
        }

        /// <summary>
        /// Validates the format and max digits of the InputString parameter
        /// </summary>
        /// <returns> Whether the string is valid input (based on NumberFormat) </returns>
        private bool IsInputStringValid(string inputString)
        {
            bool valid = false;
            long integerInput;
            decimal decimalInput;

            if (allowDecimal)
            {
                decimalInput = 0;
                // A lone separator or lone "-" counts as valid so typing can start with them. Both
                // leave the parsed value at 0.
                if (inputString.Equals(decimalSeparator) ||
                    decimal.TryParse(inputString, out decimalInput) ||
                    (AllowNegative && inputString.Equals("-")))
                {
                    if (decimalInput >= 0)
                    {
                        // Negative values are not compared against any bound here.
                        valid = !(decimalInput > MaxValue);
                    }
                    else if (AllowNegative)
                    {
                        valid = true;
                    }
                }
            }
            else if (AdditionalCharacters == null)
            {
                integerInput = 0;
                // Integer input must fit in a long, or it is rejected.
                if (long.TryParse(inputString, out integerInput) ||
                    (AllowNegative && inputString.Equals("-")))
                {
                    if (integerInput >= 0)
                    {
                        valid = !(integerInput > MaxValue);
                    }
                    else if (AllowNegative)
                    {
                        valid = true;
                    }
                }
            }
            else
            {
                 valid = validateAdditionalCharacters(inputString);
            }

            // After the range check, the digit count of each part is limited as well.
            if (valid && allowDecimal)
            {
                if (!IsInputStringDecimalValid(inputString))
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Every character must be a digit or one of AdditionalCharacters. An empty string passes.
        /// </summary>
        private bool validateAdditionalCharacters(string inputString)
        {
            bool stringValid = true;
            bool charValid = false; ;

            foreach (char c in inputString)
            {
                charValid = false;

                if (Char.IsDigit(c))
                {
                    charValid = true;
                }
                else
                {
                    foreach (char t in AdditionalCharacters)
                    {
                        if (c.Equals(t))
                        {
                            charValid = true;
                            break;
                        }
                    }
                }
                if (!charValid)
                {
                    stringValid = false;
                    break;
                }
            }
            return stringValid;
        }

        /// <summary>
        /// Checks to make sure the diigts before and after the decimal point,
        /// if there is a decimal point, are within limits.
        /// </summary>
        private bool IsInputStringDecimalValid(string inputString)
        {
            bool valid = true;
            // Example: "12.345" with 2 fractional digits splits into "12" and "345", and 3 > 2
            // fails. The integer part includes any leading "-". A limit of 0 skips the check for
            // that part.
            string[] decimalParts = inputString.Split(decimalSeparator.ToCharArray());
            if (decimalParts.Length > 0)
            {
                if (DigitsBeforeDecimalPoint > 0
                    && decimalParts[0].Length > DigitsBeforeDecimalPoint)
                {
                    valid = false;
                }
                if (decimalParts.Length > 1)
                {
                    if (DigitsAfterDecimalPoint > 0)
                    {
                        if (decimalParts[1].Length > DigitsAfterDecimalPoint)
                        {
                            valid = false;
                        }
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Validates the data being pasted in control to make sure that it is a valid number
        /// </summary>
        protected override bool validateDataToPaste(out string data, out int index, out bool exceedMaxLength, out bool specialCharsErrorFlag)
        {
            // Data must pass both the base paste checks and the numeric rules.
            bool isValid = base.validateDataToPaste(out data, out index, out exceedMaxLength, out specialCharsErrorFlag);
            return isValid &&
                   IsInputStringValid(data);
        }

        /// <summary>
        /// Applies the input string and moves the caret one position further
        /// </summary>
        private void validateInput(string inputString)
        {
            Text = inputString;
            SelectionStart += 1;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            lastValue = Text;
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Clear error info
            errorProvider.Clear();

            base.OnValidating(e);

            // Check if validation should be done, if not leave this function (validation returns OK this way)
            if (Enabled == false ||
                Visible == false ||
                ReadOnly == true ||
                skipValidation == true) return;
            // If the base handler already cancelled, its result stands.
            if (!e.Cancel)
            {
                string ret;
                // A non-empty message cancels validation, which keeps focus in the control, and is
                // shown next to it.
                if ((e.Cancel = !String.IsNullOrEmpty(ret = ValidateValue(true))))
                {
                    errorProvider.SetError(this, ret);
                }
            }
        }
        /// <summary>
        /// Validates the numeric value and geterates erorr messages when required
        /// </summary>
        /// <param name="allowEmpty">True if the empty string is allowed as an input value, false otherwise.</param>
        public string ValidateValue(bool allowEmpty)
        {
            string ret = string.Empty;

            // Empty text passes only when allowEmpty is true. Otherwise it reaches the parse and
            // reports the must-be-numeric message. In AdditionalCharacters mode, empty text still
            // passes.
            if (!String.IsNullOrEmpty(Text) || !allowEmpty)
            {
                // Check if a special input mask was set
                if (AdditionalCharacters != null && AdditionalCharacters.Length > 0)
                {
                    if (!validateAdditionalCharacters(Text))
                    {
                        ret = Properties.Resources.ERR_FIELD_WRONG_FORMAT;
                    }
                }
                else
                {
                    try
                    {
                        // Check what the text is
                        if (AllowDecimal)
                        {
                            // Parsed only to check the format; Value parses the text again for the
                            // range checks.
                            decimal.Parse(Text);
                        }
                        else
                        {
                            long.Parse(Text);
                        }

                        // Check if a value exceeds the MaxValue for the control            
                        if (Value > MaxValue)
                        {
                            ret = String.Format(Properties.Resources.ERR_FIELD_EXCEEDS_MAXIMUMVALUE, MaxValue);
                        }
                        else if (Value < minValue)
                        {
                            ret = String.Format(Properties.Resources.ERR_FIELD_BELOW_MINIMUMVALUE, minValue);
                        }
                    }
                    // The parse operation gave an error (string most probably contains invalid chars)
                    catch (FormatException)
                    {
                        ret = Properties.Resources.ERR_FIELD_MUST_BE_NUMERIC;
                    }
                    catch (OverflowException)
                    {
                        // Text too large for a long or decimal is reported as exceeding the
                        // maximum.
                        ret = String.Format(Properties.Resources.ERR_FIELD_EXCEEDS_MAXIMUMVALUE, MaxValue);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Sets the MaxLength attribute (base property) according to the digits before and after the decimal point
        /// plus (maybe) for 'decimalSeparator' and '-'.
        /// </summary>
        private void setMaxLengthFromDigits()
        {
            // Each allowed separator or sign adds one character. For example, 7 + 2 digits with
            // decimals and negatives gives MaxLength 11.
            int numberOfSpecialCharsAllowed = Convert.ToInt32(allowDecimal) +
                                              Convert.ToInt32(allowNegative);

            MaxLength = digitsBeforeDecimalPoint + digitsAfterDecimalPoint + numberOfSpecialCharsAllowed;
        }

        /// <summary>
        /// Sets the NumberFormat that is used to validate the user input.
        /// </summary>
        private static void setNumberFormat()
        {
            //  need the three separator values
            decimalSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            groupSeparator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;
            negativeSign = Thread.CurrentThread.CurrentCulture.NumberFormat.NegativeSign;
        }
        #endregion Private and Protected Methods
    }
}
