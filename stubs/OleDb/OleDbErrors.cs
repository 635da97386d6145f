// Stand-in for System.Data.OleDb (error reporting): database errors of the ODBC driver are raised
// as the framework's own System.Data.OleDb.OleDbException, so that callers catching it see them.
using System.Data.Odbc;
using System.Reflection;

namespace System.Data.OleDb
{
    internal static class OleDbErrors
    {
        private static readonly FieldInfo MessageField = typeof(Exception).GetField("_message", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly FieldInfo InnerExceptionField = typeof(Exception).GetField("_innerException", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// An OleDbException carrying the driver's message, with the ODBC error as inner exception.
        /// </summary>
        internal static OleDbException Translate(OdbcException error)
        {
            OleDbException result = (OleDbException)Activator.CreateInstance(typeof(OleDbException), true);
            MessageField.SetValue(result, error.Message);
            InnerExceptionField.SetValue(result, error);
            return result;
        }
    }
}
