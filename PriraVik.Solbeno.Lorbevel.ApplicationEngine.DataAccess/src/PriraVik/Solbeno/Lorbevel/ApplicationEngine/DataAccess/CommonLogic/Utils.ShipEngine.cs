using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Helpers for the answers of the shipping engine.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// Separator of the routing elements in the ASTRA_ELEMENTS column.
        /// </summary>
        private const string AstraElementSeparator = "|";

        /// <summary>
        /// The text of an engine error code.
        /// </summary>
        public static string ProcessSEError(int errorCode)
        {
            return ProcessSEError(new Error(errorCode), CultureInfo.CurrentUICulture, false);
        }

        public static string ProcessSEError(Error error)
        {
            return ProcessSEError(error, CultureInfo.CurrentUICulture, false);
        }

        public static string ProcessSEError(Error error, CultureInfo culture)
        {
            return ProcessSEError(error, culture, false);
        }

        /// <summary>
        /// With <paramref name="displayableOnly"/> the text is empty unless the error carries a
        /// message or a known code, so that callers can fall back to a text of their own.
        /// </summary>
        public static string ProcessSEError(Error error, bool displayableOnly)
        {
            return ProcessSEError(error, CultureInfo.CurrentUICulture, displayableOnly);
        }

        /// <summary>
        /// The text of an engine error: its message with the error's parameters filled in, else
        /// the name of its code, followed by the messages of the additional errors. Empty when
        /// there is no error.
        /// </summary>
        private static string ProcessSEError(Error error, CultureInfo culture, bool displayableOnly)
        {
            if (error == null || error.IsNone)
            {
                return string.Empty;
            }
            IFormatProvider provider = culture ?? CultureInfo.CurrentUICulture;
            StringBuilder text = new StringBuilder(FormatErrorMessage(error.Message, error.ParameterList, provider));
            if (text.Length == 0 && Enum.IsDefined(typeof(SeErrorCode), error.Code))
            {
                text.Append(CodeName(((SeErrorCode)error.Code).ToString()));
            }
            if (error.AdditonalErrorList != null)
            {
                foreach (AdditionalErrors additional in error.AdditonalErrorList)
                {
                    if (additional == null || string.IsNullOrEmpty(additional.Message))
                    {
                        continue;
                    }
                    if (text.Length > 0)
                    {
                        text.Append("; ");
                    }
                    text.AppendFormat(provider, "{0}: {1}", additional.Code, additional.Message);
                }
            }
            if (text.Length == 0 && !displayableOnly)
            {
                text.AppendFormat(provider, "Error {0}", error.Code);
            }
            return text.ToString();
        }

        /// <summary>
        /// The routing elements of a label in one text, as the ASTRA_ELEMENTS column keeps them.
        /// </summary>
        public static string ConcatenateAstraElements(List<string> astraLabelElements)
        {
            if (astraLabelElements == null)
            {
                return string.Empty;
            }
            List<string> elements = new List<string>(astraLabelElements.Count);
            foreach (string element in astraLabelElements)
            {
                elements.Add(element == null ? string.Empty : element.Trim());
            }
            return string.Join(AstraElementSeparator, elements.ToArray());
        }

        private static string FormatErrorMessage(string message, List<object> parameters, IFormatProvider provider)
        {
            if (string.IsNullOrEmpty(message))
            {
                return string.Empty;
            }
            if (parameters == null || parameters.Count == 0)
            {
                return message;
            }
            try
            {
                return string.Format(provider, message, parameters.ToArray());
            }
            catch (FormatException)
            {
                StringBuilder text = new StringBuilder(message);
                foreach (object parameter in parameters)
                {
                    text.Append(' ').Append(Convert.ToString(parameter, provider));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// "WEIGHT_EXCEEDS_MAXIMUM" gives "Weight exceeds maximum".
        /// </summary>
        private static string CodeName(string name)
        {
            string words = name.Replace('_', ' ').ToLowerInvariant();
            return words.Length == 0 ? words : char.ToUpper(words[0], CultureInfo.InvariantCulture) + words.Substring(1);
        }
    }
}
