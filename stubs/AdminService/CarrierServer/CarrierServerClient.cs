// Stand-in for the maker's link from the admin service to the carrier's servers (meter
// registration, downloads, installs, the admin transaction queue, EULA notices). Each operation is
// an HTTP POST of the request, as XML of the data contract serializer, to the address in the
// appSettings key CarrierServerUrl (by default a server on this machine) followed by the operation
// name; the server answers 200 with a CarrierReply holding its error and the result. Where no
// server answers, or its answer cannot be read, the call gives the engine's error for it.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Xml;
using PriraVik.Solbeno.AdminService.Errors;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.CarrierServer
{
    internal static class CarrierServerClient
    {
        internal const string MessageNamespace = "http://schemas.priravik.solbeno/adminservice/carrier";
        internal const string UrlKey = "CarrierServerUrl";
        internal const string DefaultUrl = "http://127.0.0.1:8650/carrier/";
        private const int TimeoutMilliseconds = 60000;

        /// <summary>
        /// The address of the carrier's servers, ending with a slash.
        /// </summary>
        internal static string BaseUrl
        {
            get
            {
                string url = global::PriraVik.Solbeno.Common.ConfigManager.ConfigManager.GetSetting(UrlKey) ?? DefaultUrl;
                return url.EndsWith("/", StringComparison.Ordinal) ? url : url + "/";
            }
        }

        /// <summary>
        /// Sends request to the operation; gives the server's error, or the error of the failed
        /// exchange.
        /// </summary>
        internal static Error Send(string operation, object request)
        {
            CarrierReply reply;
            return Exchange(operation, request, typeof(CarrierReply), out reply);
        }

        /// <summary>
        /// Sends request to the operation and gives its result; the result is the default when the
        /// exchange failed.
        /// </summary>
        internal static Error Send<TResult>(string operation, object request, out TResult result)
        {
            CarrierReply reply;
            Error error = Exchange(operation, request, typeof(CarrierReply<TResult>), out reply);
            CarrierReply<TResult> typedReply = reply as CarrierReply<TResult>;
            result = typedReply != null ? typedReply.Result : default(TResult);
            return error;
        }

        /// <summary>
        /// True when the error says that no server answered, so that further calls are of no use.
        /// </summary>
        internal static bool IsNotReachable(Error error)
        {
            return error != null && error.Code == (int)AdminErrorCodes.CarrierServerNotReachable;
        }

        private static Error Exchange(string operation, object request, Type replyType, out CarrierReply reply)
        {
            reply = null;
            string url = BaseUrl + operation;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml; charset=utf-8";
                webRequest.Timeout = TimeoutMilliseconds;
                webRequest.ReadWriteTimeout = TimeoutMilliseconds;
                using (Stream body = webRequest.GetRequestStream())
                {
                    if (request != null)
                    {
                        new DataContractSerializer(request.GetType()).WriteObject(body, request);
                    }
                }
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                using (Stream body = webResponse.GetResponseStream())
                {
                    if (webResponse.StatusCode != HttpStatusCode.OK)
                    {
                        return InvalidReply(url, (int)webResponse.StatusCode + " " + webResponse.StatusDescription);
                    }
                    reply = (CarrierReply)new DataContractSerializer(replyType).ReadObject(body);
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse errorResponse = ex.Response as HttpWebResponse;
                if (errorResponse != null)
                {
                    using (errorResponse)
                    {
                        return InvalidReply(url, (int)errorResponse.StatusCode + " " + errorResponse.StatusDescription);
                    }
                }
                return new Error((int)AdminErrorCodes.CarrierServerNotReachable,
                    string.Format("No carrier server answered at {0}: {1}", url, ex.Message));
            }
            catch (Exception ex) when (ex is UriFormatException || ex is NotSupportedException)
            {
                return new Error((int)AdminErrorCodes.CarrierServerNotReachable,
                    string.Format("The carrier server address '{0}' (setting {1}) cannot be used: {2}", url, UrlKey, ex.Message));
            }
            catch (Exception ex) when (ex is SerializationException || ex is XmlException || ex is IOException || ex is InvalidCastException)
            {
                return InvalidReply(url, ex.Message);
            }
            if (reply == null)
            {
                return InvalidReply(url, "empty reply");
            }
            return reply.Error ?? new Error();
        }

        private static Error InvalidReply(string url, string detail)
        {
            return new Error((int)AdminErrorCodes.CarrierServerInvalidReply,
                string.Format("The carrier server at {0} did not give a valid answer: {1}", url, detail));
        }
    }
}
