// Stand-in for UNIFINDPROXYLib.AutoProxyClientClass, a COM component that finds the proxy the
// browser uses. Linux has no browser-wide setting of that kind: the first query answers from this
// process's environment (https_proxy, http_proxy, no_proxy, upper or lower case), the second from
// the machine's /etc/environment. The answer comes back as the component gives it: flags 0 for a
// direct connection, 1 with the proxy ("host:port", or "http=host:port;https=host:port" when the
// two differ) in proxy, and -2 from the first query when the environment names no proxy at all.
using System;
using System.Collections.Generic;
using System.IO;

namespace UNIFINDPROXYLib
{
    public class AutoProxyClientClass
    {
        private const short Direct = 0;
        private const short ProxyList = 1;
        private const short NotFound = -2;
        private const string MachineEnvironmentFile = "/etc/environment";

        /// <summary>
        /// Answers for url (any URL when empty) from this process's environment variables.
        /// </summary>
        public virtual void QueryOption1(string url, ref short flags, IntPtr pAutoConfigUrl, ref string proxy)
        {
            Answer(url, Environment.GetEnvironmentVariable, true, ref flags, ref proxy);
        }

        /// <summary>
        /// Answers for any URL from the machine-wide environment file.
        /// </summary>
        public virtual void QueryOption2(ref short flags, IntPtr pAutoConfigUrl, ref string proxy)
        {
            Dictionary<string, string> machine = ReadEnvironmentFile(MachineEnvironmentFile);
            Answer(string.Empty, name => { string value; return machine.TryGetValue(name, out value) ? value : null; }, false, ref flags, ref proxy);
        }

        private static void Answer(string url, Func<string, string> lookup, bool notFoundWhenUnset, ref short flags, ref string proxy)
        {
            string httpProxy = HostAndPort(Variable(lookup, "http_proxy"));
            string httpsProxy = HostAndPort(Variable(lookup, "https_proxy"));
            if (httpProxy == null && httpsProxy == null)
            {
                flags = notFoundWhenUnset ? NotFound : Direct;
                proxy = null;
                return;
            }
            if (Bypassed(url, Variable(lookup, "no_proxy")))
            {
                flags = Direct;
                proxy = null;
                return;
            }
            flags = ProxyList;
            if (httpProxy != null && httpsProxy != null && !string.Equals(httpProxy, httpsProxy, StringComparison.OrdinalIgnoreCase))
            {
                proxy = "http=" + httpProxy + ";https=" + httpsProxy;
            }
            else
            {
                proxy = httpsProxy ?? httpProxy;
            }
        }

        private static string Variable(Func<string, string> lookup, string name)
        {
            string value = lookup(name);
            if (string.IsNullOrEmpty(value))
            {
                value = lookup(name.ToUpperInvariant());
            }
            return string.IsNullOrEmpty(value) ? null : value.Trim();
        }

        /// <summary>
        /// "http://user:secret@proxy.example:3128/" gives "proxy.example:3128".
        /// </summary>
        private static string HostAndPort(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            string rest = value;
            int scheme = rest.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0)
            {
                rest = rest.Substring(scheme + 3);
            }
            int path = rest.IndexOf('/');
            if (path >= 0)
            {
                rest = rest.Substring(0, path);
            }
            int credentials = rest.LastIndexOf('@');
            if (credentials >= 0)
            {
                rest = rest.Substring(credentials + 1);
            }
            return rest.Length == 0 ? null : rest;
        }

        /// <summary>
        /// True when url's host matches an entry of no_proxy ("*", a host, or a domain suffix
        /// with or without its leading dot).
        /// </summary>
        private static bool Bypassed(string url, string noProxy)
        {
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(noProxy))
            {
                return false;
            }
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) && !Uri.TryCreate("http://" + url, UriKind.Absolute, out uri))
            {
                return false;
            }
            string host = uri.Host.ToLowerInvariant();
            foreach (string entry in noProxy.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string pattern = entry.Trim().ToLowerInvariant();
                int port = pattern.LastIndexOf(':');
                if (port > 0 && pattern.IndexOf(']') < port)
                {
                    pattern = pattern.Substring(0, port);
                }
                if (pattern == "*")
                {
                    return true;
                }
                pattern = pattern.TrimStart('*').TrimStart('.');
                if (pattern.Length > 0 && (host == pattern || host.EndsWith("." + pattern, StringComparison.Ordinal)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// NAME=value lines (optionally quoted, optionally after "export"); missing file: none.
        /// </summary>
        private static Dictionary<string, string> ReadEnvironmentFile(string fileName)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.Ordinal);
            if (!File.Exists(fileName))
            {
                return values;
            }
            foreach (string rawLine in File.ReadAllLines(fileName))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                if (line.StartsWith("export ", StringComparison.Ordinal))
                {
                    line = line.Substring(7).Trim();
                }
                int equals = line.IndexOf('=');
                if (equals <= 0)
                {
                    continue;
                }
                string value = line.Substring(equals + 1).Trim();
                if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                {
                    value = value.Substring(1, value.Length - 2);
                }
                values[line.Substring(0, equals).Trim()] = value;
            }
            return values;
        }
    }
}
