using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Starts the server program (bin/PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server.exe) for
    /// the tests of the "Server" collection and stops it with Enter afterwards.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process server;

        public ServerFixture()
        {
            string bin = Path.GetDirectoryName(Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server.exe") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(start);
            for (int i = 0; i < 120 && !Listening(); i++)
            {
                Thread.Sleep(500);
            }
            Assert.True(Listening(), "the server did not start listening on 127.0.0.1:8731");
        }

        private static bool Listening()
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.Connect("127.0.0.1", 8731);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            server.StandardInput.WriteLine();
            if (!server.WaitForExit(30000))
            {
                server.Kill();
            }
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
