/*
 * Spells a decimal amount as Indian-style English words for rupees and paise, e.g. 1234.50 gives
 * "Rupees One Thousand Two Hundred Thirty Four and Paise ..." followed by "Only". The public
 * method formats the amount with two decimals, then changeToWords splits it at the point. The
 * whole-rupee part goes to translateWholeNumber, which recurses on digit groups using ones and
 * tens. The paise part goes to translateCents. No state is shared between calls.
 */
using System;
using System.Globalization;
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.ExportDoc
{
    public static class RupeeToWord
    {
        /// <summary>
        /// Returns an empty string when formatting or translation hits an index or format error
        /// inside changeToWords.
        /// </summary>
        public static string ChangeCurrencyToWords(decimal amount)
        {
            // With "#.00" an amount below one has no leading digit, e.g. 0.50 becomes ".50", so
            // the rupee part is empty and yields no words.
            return changeToWords(amount.ToString("#.00", CultureInfo.InvariantCulture.NumberFormat));
        }

        private static string changeToWords(string number)
        {
            try
            {
                string rupees = number;
                string cents = string.Empty;
                string endPhrase = string.Empty;
                string initialPhrase = string.Empty;
                string onlyPhrase = "Only";
                // For "1234.50", decimalPlace is 4, which gives rupees "1234" and cents "50".
                int decimalPlace = number.IndexOf(".");

                if (decimalPlace >= 0)
                {
                    rupees = number.Substring(0, decimalPlace);
                    cents = number.Substring(decimalPlace + 1);

                    int centcents = 0;
                    // A zero paise part such as "00" adds no paise phrase, so the result ends at
                    // the rupee words and "Only".
                    if ((int.TryParse(cents, out centcents)) && centcents > 0)
                    {
                        endPhrase = "and Paise";
                        initialPhrase = translateCents(cents);
                    }
                }

                // return standard INDIAN rupees format
                return string.Format("Rupees {0} {1}{2} {3}", translateWholeNumber(rupees).Trim(), endPhrase, initialPhrase, onlyPhrase);
            }
            catch (IndexOutOfRangeException)
            {
                // Index and format errors both yield an empty string instead of a partial phrase.
                return string.Empty;
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Recursively splits the digit string into a leading group, a unit word and the remaining
        /// digits. Only values above zero produce words, so "0" or "00" give an empty string.
        /// </summary>
        private static string translateWholeNumber(string number)
        {
            string englishPhrase = string.Empty;

            try
            {
                bool dealingWithZeroDigit = false;
                bool rupeesPlaceIsNoDigit = false;
                bool rupeesExceededMaxDigit = false;

                decimal numbers;
                if ((decimal.TryParse(number, out numbers)) && numbers > 0)
                {
                    // A leading zero marks a remainder group from an outer call, such as "034"
                    // from "1034".
                    dealingWithZeroDigit = number.StartsWith("0");

                    int numberOfDigits = number.Length;
                    int rupeesWordPos = 0;
                    string twelvePhrase = string.Empty;

                    // The string length picks the largest unit that fits: 3 digits Hundred, 4 to 5
                    // Thousand, 6 to 7 Lakh, 8 to 12 Crore.
                    switch (numberOfDigits)
                    {
                        case 1:
                            englishPhrase = ones(number);
                            rupeesPlaceIsNoDigit = true;
                            break;
                        case 2:
                            englishPhrase = tens(number);
                            rupeesPlaceIsNoDigit = true;
                            break;
                        case 3:
                            // For 3 digits, 3 % 3 + 1 = 1, so "234" splits into "2" Hundred "34".
                            rupeesWordPos = (numberOfDigits % 3) + 1;
                            twelvePhrase = " Hundred ";
                            break;
                        case 4:
                        case 5:
                            // 4 digits give a 1-digit head and 5 digits a 2-digit head, e.g.
                            // "12345" splits into "12" Thousand "345".
                            rupeesWordPos = (numberOfDigits % 4) + 1;
                            twelvePhrase = " Thousand ";
                            break;
                        case 6:
                        case 7:
                            rupeesWordPos = (numberOfDigits % 6) + 1;
                            // The plural is chosen from the value: 250000 / 100000 truncates to 2,
                            // giving " Lakhs ", while 123456 gives 1 and " Lakh ".
                            twelvePhrase = Math.Truncate(numbers / 100000) > 1 ? " Lakhs " : " Lakh ";
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            // The head grows from 1 to 5 digits as the length goes from 8 to 12,
                            // e.g. "123456789" splits into "12" Crore "3456789".
                            rupeesWordPos = (numberOfDigits % 8) + 1;
                            twelvePhrase = Math.Truncate(numbers / 10000000) > 1 ? " Crores " : " Crore ";
                            break;
                        // Inputs longer than 12 digits return the overflow text below, and the
                        // cleanup chain is not applied to it.
                        default:
                            rupeesPlaceIsNoDigit = true;
                            rupeesExceededMaxDigit = true;
                            break;
                    }

                    if (!rupeesPlaceIsNoDigit)
                    {
                        englishPhrase = translateWholeNumber(number.Substring(0, rupeesWordPos)) + twelvePhrase + translateWholeNumber(number.Substring(rupeesWordPos));

                        // A zero-led remainder with a zero head, e.g. "034", builds " Hundred
                        // Thirty Four". The " and " prefix lets the Replace chain strip the stray
                        // unit word, leaving "Thirty Four".
                        if (dealingWithZeroDigit)
                        {
                            englishPhrase = " and " + englishPhrase.Trim();
                        }
                    }
                    else if (rupeesExceededMaxDigit) // for 13 digits beyond
                    {
                        return "overflow max 12 digits";
                    }

                    // Drops a result made of the unit word alone.
                    if (englishPhrase.Trim().Equals(twelvePhrase.Trim()))
                    {
                        englishPhrase = string.Empty;
                    }
                }

                // The Replace order matters. Removing " and Lakh" from " and Lakhs " leaves " s ",
                // which the later " s " step removes. The final steps collapse double spaces and
                // trim.
                return englishPhrase.Replace(" and Hundred", " ")
                    .Replace(" and Thousand", " ")
                    .Replace(" and Lakh", " ")
                    .Replace(" and Crore", " ")
                    .Replace(" and ", " ")
                    .Replace(" s ", " ")
                    .Replace("  ", " ")
                    .Trim();
            }
            catch (IndexOutOfRangeException)
            {
                return string.Empty;
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the word for 10 to 20 and for round tens. Any other positive value is built from
        /// its first digit padded with '0' plus its second digit, e.g. "34" gives tens("30") + " "
        /// + ones("4"). Zero returns null.
        /// </summary>
        private static string tens(string digit)
        {
            int digits = Convert.ToInt32(digit);
            string tensName = null;

            switch (digits)
            {
                case 10:
                    tensName = "Ten";
                    break;
                case 11:
                    tensName = "Eleven";
                    break;
                case 12:
                    tensName = "Twelve";
                    break;
                case 13:
                    tensName = "Thirteen";
                    break;
                case 14:
                    tensName = "Fourteen";
                    break;
                case 15:
                    tensName = "Fifteen";
                    break;
                case 16:
                    tensName = "Sixteen";
                    break;
                case 17:
                    tensName = "Seventeen";
                    break;
                case 18:
                    tensName = "Eighteen";
                    break;
                case 19:
                    tensName = "Nineteen";
                    break;
                case 20:
                    tensName = "Twenty";
                    break;
                case 30:
                    tensName = "Thirty";
                    break;
                case 40:
                    tensName = "Fourty";
                    break;
                case 50:
                    tensName = "Fifty";
                    break;
                case 60:
                    tensName = "Sixty";
                    break;
                case 70:
                    tensName = "Seventy";
                    break;
                case 80:
                    tensName = "Eighty";
                    break;
                case 90:
                    tensName = "Ninety";
                    break;
                default:
                    if (digits > 0)
                    {
                        // For "05" the padded head is "00", so tens returns null. The format then
                        // yields " Five", which the caller trims.
                        tensName = string.Format("{0} {1}", tens(digit.Substring(0, 1).PadRight(2, '0')), ones(digit.Substring(1)));
                    }

                    break;
            }

            return tensName;
        }

        /// <summary>
        /// Values 1 to 9 map to words. Zero or anything else returns an empty string.
        /// </summary>
        private static string ones(string digit)
        {
            int digits = Convert.ToInt32(digit);
            string onesName = string.Empty;

            switch (digits)
            {
                case 1:
                    onesName = "One";
                    break;
                case 2:
                    onesName = "Two";
                    break;
                case 3:
                    onesName = "Three";
                    break;
                case 4:
                    onesName = "Four";
                    break;
                case 5:
                    onesName = "Five";
                    break;
                case 6:
                    onesName = "Six";
                    break;
                case 7:
                    onesName = "Seven";
                    break;
                case 8:
                    onesName = "Eight";
                    break;
                case 9:
                    onesName = "Nine";
                    break;
            }

            return onesName;
        }

        /// <summary>
        /// Writes each paise digit as a word, with "Zero" for 0. After the second digit it appends
        /// the two-digit word. For "50" this gives " Five Zero Fifty ", with a trailing space from
        /// ones("0").
        /// </summary>
        private static string translateCents(string cents)
        {
            string englishCentsPhrase = string.Empty;
            string cent = string.Empty;

            var finalPhrase = new StringBuilder();

            for (int i = 0; i < cents.Length; i++)
            {
                cent = cents[i].ToString();

                if (cent.Equals("0"))
                {
                    englishCentsPhrase = "Zero";
                }
                else
                {
                    englishCentsPhrase = ones(cent);
                }

                finalPhrase.Append(" ");
                finalPhrase.Append(englishCentsPhrase);

                if (i == 1)
                {
                    int newCents = Convert.ToInt32(cents);
                    // Values 10 to 20 use the single tens word, e.g. "15" appends " Fifteen".
                    if (newCents > 9 && newCents < 21) 
                    {
                        finalPhrase.Append(" ");
                        finalPhrase.Append(tens(cents));
                    }
                    else //x20-99
                    { 
                        // Otherwise the round-tens word of the first digit and the ones word of
                        // the second are appended separately. Convert.ToInt32 on a non-digit
                        // raises the FormatException caught by the caller.
                        cent = cents[0].ToString();
                        finalPhrase.Append(" ");
                        finalPhrase.Append(tens(string.Format("{0}0", cent)));
                        cent = cents[1].ToString();
                        finalPhrase.Append(" ");
                        finalPhrase.Append(ones(cent));
                    }
                }
            }

            return finalPhrase.ToString();
        }
    }
}
