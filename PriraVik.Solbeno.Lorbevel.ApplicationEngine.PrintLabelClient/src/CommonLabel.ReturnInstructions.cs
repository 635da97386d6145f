/*
 * Builds the request string for a return instructions label as one self-closing tag. Each value is
 * appended in a fixed order as a name="value" pair, so the attributes always appear in the same
 * sequence.
 */
using System.Text;
using PriraVik.Solbeno.ShipEngine.Label.UnifiedLabelPrintWrapper;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
    public partial class CommonLabel
    {
        /// <summary>
        /// The label buffer of a return instructions document: one tag whose double-quoted values
        /// give the format, the language, the origin and destination and the shipper's text.
        /// </summary>
        private static string getReturnInstructionsRequest(string senderCountry, string senderState, string recipientCountry,
            string recipientState, string shipperInstructions, string languageCode, string languageLocalCode,
            bool suppressEnglishCopy, PrintRequest.FormatType? formatType)
        {
            StringBuilder buffer = new StringBuilder("<RETURN_INSTRUCTIONS");
            // A format with no value writes FORMAT="".
            appendTagValue(buffer, "FORMAT", formatType.HasValue ? formatType.Value.ToString() : string.Empty);
            appendTagValue(buffer, "LANGUAGE", languageCode);
            appendTagValue(buffer, "LOCALE", languageLocalCode);
            // The flag is sent as "Y" or "N".
            appendTagValue(buffer, "SUPPRESS_ENGLISH_COPY", suppressEnglishCopy ? "Y" : "N");
            appendTagValue(buffer, "SENDER_COUNTRY", senderCountry);
            appendTagValue(buffer, "SENDER_STATE", senderState);
            appendTagValue(buffer, "RECIPIENT_COUNTRY", recipientCountry);
            appendTagValue(buffer, "RECIPIENT_STATE", recipientState);
            appendTagValue(buffer, "SHIPPER_INSTRUCTIONS", shipperInstructions);
            buffer.Append(" />");
            return buffer.ToString();
        }

        private static void appendTagValue(StringBuilder buffer, string name, string value)
        {
            // Null is written as an empty value. For example, name LANGUAGE with value en appends
            // LANGUAGE="en", with a leading space to separate it from the text before it.
            buffer.Append(' ').Append(name).Append("=\"").Append(value ?? string.Empty).Append('"');
        }
    }
}
