// Stand-in for the carrier's own servers (meter registration, downloads, installs, the admin
// transaction queue, EULA notices) that the admin service reaches at its appSettings key
// CarrierServerUrl. It answers each operation that the admin service posts there (the operation
// name after the address, the request as XML of the data contract serializer) with a CarrierReply
// computed from the request and from its own data folder (appSettings key CarrierDataFolder). A GET
// of the address lists what the folder holds. Enter stops it.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml;
using PriraVik.Solbeno.AdminService.CarrierServer;

namespace PriraVik.Solbeno.CarrierServer
{
    internal static class Program
    {
        private const string DefaultUrl = "http://127.0.0.1:8650/carrier/";
        private const string SeedFolderName = "CarrierServerData";

        private static int Main(string[] args)
        {
            string url = ConfigurationManager.AppSettings["CarrierServerUrl"];
            url = string.IsNullOrWhiteSpace(url) ? DefaultUrl : url.Trim();
            if (!url.EndsWith("/", StringComparison.Ordinal))
            {
                url += "/";
            }
            string dataFolder = ConfigurationManager.AppSettings["CarrierDataFolder"];
            if (string.IsNullOrWhiteSpace(dataFolder))
            {
                dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "CarrierServer");
            }
            CarrierData data = new CarrierData(dataFolder.Trim());
            data.Seed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SeedFolderName));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            try
            {
                listener.Start();
            }
            catch (HttpListenerException ex)
            {
                Console.Error.WriteLine("Cannot listen at {0}: {1}", url, ex.Message);
                return 1;
            }
            Thread worker = new Thread(() => Serve(listener, new CarrierOperations(data)));
            worker.IsBackground = true;
            worker.Start();
            Console.WriteLine("Carrier server at {0}, data in {1}. Enter stops it.", url, data.Root);

            // Without a console to read (started in the background) it runs until it is ended.
            if (Console.ReadLine() == null)
            {
                Thread.Sleep(Timeout.Infinite);
            }
            listener.Stop();
            return 0;
        }

        private static void Serve(HttpListener listener, CarrierOperations operations)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(state => Answer(context, operations));
            }
        }

        /// <summary>
        /// A POST names the operation in the last segment of its path; a GET gets the listing.
        /// </summary>
        private static void Answer(HttpListenerContext context, CarrierOperations operations)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                string operation = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1].Trim('/');
                if (context.Request.HttpMethod == "GET")
                {
                    Write(response, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(operations.Listing()));
                    return;
                }
                CarrierReply reply;
                using (Stream body = context.Request.InputStream)
                {
                    reply = operations.Perform(operation, body);
                }
                if (reply == null)
                {
                    Write(response, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("No operation " + operation));
                    return;
                }
                using (MemoryStream buffer = new MemoryStream())
                {
                    new DataContractSerializer(reply.GetType()).WriteObject(buffer, reply);
                    Write(response, 200, "text/xml; charset=utf-8", buffer.ToArray());
                }
                Console.WriteLine("{0:s} {1}: {2} {3}", DateTime.Now, operation, reply.Error?.Code, reply.Error?.Message);
            }
            catch (Exception ex) when (ex is SerializationException || ex is XmlException)
            {
                Write(response, 400, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("The request cannot be read: " + ex.Message));
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Write(response, 500, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, byte[] content)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = content.Length;
                response.OutputStream.Write(content, 0, content.Length);
                response.OutputStream.Close();
            }
            catch (Exception ex) when (ex is HttpListenerException || ex is IOException || ex is ObjectDisposedException)
            {
                Console.Error.WriteLine("The answer could not be sent: " + ex.Message);
            }
        }
    }
}
