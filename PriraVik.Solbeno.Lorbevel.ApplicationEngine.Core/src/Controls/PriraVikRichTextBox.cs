using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls
{
    /// <summary>
    /// Rich text box that can print its text page by page.
    /// </summary>
    [ToolboxItem(true)]
    public class PriraVikRichTextBox : RichTextBox, IPriraVikControl
    {
        public PriraVikRichTextBox()
        {
            //set the default font
            this.Font = Utils.DefaultFont;
        }

        /// <summary>
        /// Prints the characters from charFrom up to charTo that fit in the page's margins and
        /// gives the index of the first character not printed, where the next page starts.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            int end = Math.Min(charTo, this.TextLength);
            if (charFrom >= end)
            {
                return end;
            }
            string text = this.Text.Substring(charFrom, end - charFrom);
            int charactersFitted;
            int linesFilled;
            e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersFitted, out linesFilled);
            charactersFitted = Math.Max(1, charactersFitted);
            e.Graphics.DrawString(text.Substring(0, charactersFitted), this.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            return charFrom + charactersFitted;
        }
    }
}
