/*
 * Joins appended parts with a separator. It decides whether to write the separator from the text
 * already built, not from the number of parts.
 */
using System.Text;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController
{
    /// <summary>
    /// Builds a text of parts with the separator between them (never before the first part).
    /// </summary>
    public class SeparatedStringBuilder
    {
        private readonly StringBuilder builder = new StringBuilder();
        private readonly string separator;

        public SeparatedStringBuilder(char separator)
        {
            this.separator = separator.ToString();
        }

        public SeparatedStringBuilder(string separator)
        {
            this.separator = separator ?? string.Empty;
        }

        public int Length
        {
            get { return builder.Length; }
        }

        public SeparatedStringBuilder Append(object part)
        {
            // Because the check is on Length, an empty first part gets no separator after it. For
            // example, with ",", Append("").Append("a") gives "a" and not ",a".
            if (builder.Length > 0)
            {
                builder.Append(separator);
            }
            builder.Append(part);
            return this;
        }

        public void Clear()
        {
            builder.Length = 0;
        }

        public override string ToString()
        {
            return builder.ToString();
        }
    }
}
