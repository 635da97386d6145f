// Stand-in for the maker's PriraVik.Solbeno.Common.ConfigManager.Tracing: the trace of the settings
// the configuration manager reads, written to System.Diagnostics.Trace.
using System.Diagnostics;

namespace PriraVik.Solbeno.Common.ConfigManager.Tracing
{
    internal static class ConfigTrace
    {
        private static readonly TraceSource source = new TraceSource("PriraVik.Solbeno.Common.ConfigManager", SourceLevels.Warning);

        /// <summary>
        /// Traces the value read for a key; a missing key is traced as information, since the
        /// default then applies.
        /// </summary>
        internal static void Read(string key, string value)
        {
            if (value == null)
            {
                source.TraceEvent(TraceEventType.Information, 0, "Setting '{0}' not configured, the default applies.", key);
            }
            else
            {
                source.TraceEvent(TraceEventType.Verbose, 0, "Setting '{0}' = '{1}'.", key, value);
            }
        }
    }
}
