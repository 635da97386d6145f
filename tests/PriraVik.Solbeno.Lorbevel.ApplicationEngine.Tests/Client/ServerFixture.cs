using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Starts the server program (bin/PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server.exe) for
    /// the tests of the "Server" collection and stops it with Enter afterwards. The client's
    /// packages, which Controller loads by name, are found in bin/ as the client program finds them.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process server;

        public ServerFixture()
        {
            // The first GetDirectoryName gives the folder of the test assembly, and the second
            // gives its parent, which is used as bin.
            string bin = Path.GetDirectoryName(Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location));
            AppDomain.CurrentDomain.AssemblyResolve += delegate(object sender, ResolveEventArgs args)
            {
                string file = Path.Combine(bin, new AssemblyName(args.Name).Name + ".dll");
                // Returning null lets resolution fail as usual for an assembly that is not in bin.
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "PriraVik.Solbeno.Lorbevel.ApplicationEngine.Server.exe") + "\"");
            start.UseShellExecute = false;
            // Standard input is redirected so that Dispose can send Enter to stop the server.
            start.RedirectStandardInput = true;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(start);
            // The port is polled up to 120 times, 500 ms apart (about one minute), before the
            // assertion below fails the fixture.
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
                    // Any completed connection counts as listening; a refused connection throws
                    // SocketException and means the server is not up yet.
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
            // If the server has not exited 30 seconds after Enter, it is killed.
            if (!server.WaitForExit(30000))
            {
                server.Kill();
            }
        }
    }

    /// <summary>
    /// xUnit creates one ServerFixture for all classes marked [Collection("Server")] and runs those
    /// classes one after another, so they share one server process.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
