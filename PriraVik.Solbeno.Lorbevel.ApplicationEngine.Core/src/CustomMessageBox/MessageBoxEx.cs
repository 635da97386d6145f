/*
 * Defines the button, icon and timeout enums and the result names for a custom message box.
 */
using System.Windows.Forms;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.CustomMessageBox
{
    public enum TimeoutResult { Default, Cancel, Timeout };

    /// <summary>
    /// Every value except Ok is a distinct bit, so buttons combine with |; Ok is 0 and cannot be
    /// tested as a flag.
    /// </summary>
    public enum MessageBoxExButtons { Ok = 0x0, Cancel = 0x1, Yes = 0x2, No = 0x4, Abort = 0x8, Retry = 0x10, Ignore = 0x20 };

    public enum MessageBoxExIcon { None, Asterisk, Error, Exclamation, Hand, Information, Question, Stop, Warning };

    /// <summary>
    /// String constants rather than an enum, so results are compared as text, Timeout included.
    /// </summary>
    public struct MessageBoxExResult
    {
        public const string Ok = "Ok";
        public const string Cancel = "Cancel";
        public const string Yes = "Yes";
        public const string No = "No";
        public const string Abort = "Abort";
        public const string Retry = "Retry";
        public const string Ignore = "Ignore";
        public const string Timeout = "Timeout";
    }
}
