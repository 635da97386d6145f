using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The number box of the while-away delays and the report copies. Its window runs with the
    /// other window tests, none beside it, as Ui.Run closes every open form when it ends.
    /// </summary>
    [Collection("Server")]
    public class NumericUpDownTests
    {
        /// <summary>
        /// A number typed over the box's text is its value once the key is released, and one past
        /// Maximum is shown and taken as Maximum.
        /// </summary>
        [Fact]
        public void NumberTypedIntoTheBoxIsItsValue()
        {
            Ui.Run(delegate(List<string> dialogs)
            {
                Form form = new Form();
                PriraVikNumericUpDown minutes = new PriraVikNumericUpDown();
                minutes.Maximum = 59;
                form.Controls.Add(minutes);
                form.Show();
                minutes.Focus();
                Application.DoEvents();

                TypeOver(minutes, "2");
                Assert.Equal(2m, minutes.Value);

                TypeOver(minutes, "75");
                Assert.Equal("59", minutes.Text);
                Assert.Equal(59m, minutes.Value);
            });
        }

        /// <summary>
        /// Cut of an emptied box leaves the clipboard as it was, as a text box does.
        /// </summary>
        [Fact]
        public void CutOfAnEmptiedBoxLeavesTheClipboard()
        {
            Ui.Run(delegate(List<string> dialogs)
            {
                PriraVikNumericUpDown copies = new PriraVikNumericUpDown();
                Clipboard.SetText("3");
                copies.Clear();

                copies.Cut();
                Assert.Equal("3", Clipboard.GetText());
            });
        }

        /// <summary>
        /// Selects the box's text and types the digits into its edit box as the keyboard does: key
        /// down, character and key up messages for each.
        /// </summary>
        private static void TypeOver(NumericUpDown box, string digits)
        {
            const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
            Control edit = box.Controls.OfType<TextBox>().Single();
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            box.Select(0, box.Text.Length);
            foreach (char digit in digits)
            {
                foreach (int message in new[] { WM_KEYDOWN, WM_CHAR, WM_KEYUP })
                {
                    wndProc.Invoke(edit, new object[] { Message.Create(edit.Handle, message, (IntPtr)digit, IntPtr.Zero) });
                }
            }
            Application.DoEvents();
        }
    }
}
