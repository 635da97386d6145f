// Stand-in for Microsoft.Reporting.WinForms.Warning, CreateStreamCallback, ReportViewerException and
// LocalProcessingException: what a render reports back besides its output.
using System;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>
    /// Unlike the ReportViewer class, whose warnings also carry ObjectType and Severity, a warning
    /// in this stub holds only a code, a message and an object name.
    /// </summary>
    [Serializable]
    public sealed class Warning
    {
        internal Warning(string code, string message, string objectName)
        {
            Code = code;
            Message = message;
            ObjectName = objectName;
        }

        public string Code { get; private set; }

        public string Message { get; private set; }

        public string ObjectName { get; private set; }
    }

    [Serializable]
    public class ReportViewerException : Exception
    {
        public ReportViewerException(string message)
            : base(message)
        {
        }

        public ReportViewerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected ReportViewerException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

    [Serializable]
    public sealed class LocalProcessingException : ReportViewerException
    {
        public LocalProcessingException(string message)
            : base(message)
        {
        }

        public LocalProcessingException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        private LocalProcessingException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
