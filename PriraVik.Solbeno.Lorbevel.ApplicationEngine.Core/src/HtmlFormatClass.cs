/*
 * Builds an HTML message by wrapping a body from a subclass in a fixed html, body and 12px span
 * wrapper. FormatMessage takes the header, then the abstract FormatBody, then the footer, and that
 * order keeps the opening and closing tags nested.
 */
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    public abstract class HtmlFormatClass
    {
        StringBuilder htmlMsg;

        public abstract StringBuilder FormatBody(object input);
 
        StringBuilder FormatHeader()
        {
            StringBuilder formHeader = new StringBuilder();

            formHeader.Append(@"<html>");
            formHeader.Append(@"<body>");
            formHeader.Append(@"<span style=""font-size:12px"">");

            return formHeader;
        }

        StringBuilder FormatFooter()
        {
            StringBuilder formFooter = new StringBuilder();
            formFooter.Append(@"</span>");
            formFooter.Append(@"</body>");
            formFooter.Append(@"</html>");

            return formFooter;
        }

        public StringBuilder FormatMessage(object input)
        {
            htmlMsg = new StringBuilder();

            htmlMsg = FormatHeader();

            // The body builder's text is appended after the header; a null body adds nothing.
            htmlMsg.Append(FormatBody(input));

            htmlMsg.Append(FormatFooter());

            return htmlMsg;
        }

    }
}
