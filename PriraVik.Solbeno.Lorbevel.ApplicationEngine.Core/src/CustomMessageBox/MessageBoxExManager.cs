/*
 * Shows either the standard MessageBox or, for a positive timeout, a private modal form that
 * closes itself when its timer fires. The form shows an optional system icon, the wrapped text and
 * one button per result, and gives the first result for Enter and for the timeout alike. The using
 * block disposes the form, and its timer, once ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.CustomMessageBox
{
    /// <summary>
    /// Shows the application's message boxes; a box with a timeout closes by itself after that
    /// many milliseconds, as if its first button had been pressed.
    /// </summary>
    public static class MessageBoxExManager
    {
        public static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
                                                  MessageBoxIcon icon, int timeout)
        {
            // Zero or less means no timeout, and this check also keeps a value below one out of
            // timer.Interval.
            if (timeout <= 0)
            {
                return MessageBox.Show(owner, text, caption, buttons, icon);
            }
            using (TimedMessageBox box = new TimedMessageBox(text, caption, buttons, icon, timeout))
            {
                return box.ShowDialog(owner);
            }
        }

        /// <summary>
        /// A message box with a timer.
        /// </summary>
        private sealed class TimedMessageBox : Form
        {
            private readonly Timer timer = new Timer();

            internal TimedMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int timeout)
            {
                Text = caption;
                Font = Utils.DefaultFont;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MinimizeBox = MaximizeBox = ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
                Padding = new Padding(12);

                TableLayoutPanel layout = new TableLayoutPanel { ColumnCount = 2, RowCount = 2, AutoSize = true, Dock = DockStyle.Fill };
                Icon systemIcon = iconOf(icon);
                if (systemIcon != null)
                {
                    layout.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                }
                // A MaximumSize of 420 by 0 wraps the text at 420 pixels while leaving its height
                // unbounded.
                layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(0, 4, 0, 12) }, 1, 0);

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Right };
                DialogResult[] results = resultsOf(buttons);
                // Buttons are added last-first into a right-to-left panel, so they read in results
                // order. For YesNoCancel, Cancel goes rightmost, then No, then Yes at the left.
                // Each button shows its DialogResult name as text.
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    Button button = new Button { Text = results[i].ToString(), DialogResult = results[i], AutoSize = true };
                    buttonPanel.Controls.Add(button);
                    if (i == 0)
                    {
                        AcceptButton = button;
                    }
                    // Escape maps to the Cancel button, or to the lone button of an OK box. YesNo
                    // and AbortRetryIgnore boxes get none.
                    if (results[i] == DialogResult.Cancel || results.Length == 1)
                    {
                        CancelButton = button;
                    }
                }
                layout.Controls.Add(buttonPanel, 1, 1);
                Controls.Add(layout);

                timer.Interval = timeout;
                timer.Tick += delegate
                {
                    timer.Stop();
                    // Stopping first makes the tick fire once. Setting DialogResult on the modal
                    // form closes it with the first result, the same one Enter gives.
                    DialogResult = results[0];
                };
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                // Starting here rather than in the constructor counts the timeout from when the
                // box is visible.
                timer.Start();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // The timer is not in a components container, so it is disposed here.
                    timer.Dispose();
                }
                base.Dispose(disposing);
            }

            private static DialogResult[] resultsOf(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                    // OK, and any other value, gives a single OK button.
                    default: return new[] { DialogResult.OK };
                }
            }

            private static Icon iconOf(MessageBoxIcon icon)
            {
                switch (icon)
                {
                    case MessageBoxIcon.Error: return SystemIcons.Error;
                    case MessageBoxIcon.Warning: return SystemIcons.Warning;
                    case MessageBoxIcon.Question: return SystemIcons.Question;
                    case MessageBoxIcon.Information: return SystemIcons.Information;
                    // Error also covers Hand and Stop, Warning covers Exclamation, and Information
                    // covers Asterisk, because these share values. None gives no picture.
                    default: return null;
                }
            }
        }
    }
}
