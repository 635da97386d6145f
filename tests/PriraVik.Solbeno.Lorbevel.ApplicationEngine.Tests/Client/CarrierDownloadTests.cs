using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// Meter registration and downloads through the server's services, with the carrier's servers
    /// replaced by bin/PriraVik.Solbeno.CarrierServer.exe.
    /// </summary>
    [Collection("Server")]
    public class CarrierDownloadTests
    {
        /// <summary>
        /// A meter registered for a new account gets the carrier's air waybill range and routing
        /// file, and the engine answers with them.
        /// </summary>
        [Fact]
        public void RegisteredMeterDownloadsItsRangeAndRouting()
        {
            using (Process carrier = StartCarrier())
            {
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, Controller.GetInstance().Logon("ADMIN", "admin", out reason));
                IApplicationShipEngine engine = ServiceChannel.Create<IApplicationShipEngine>();
                string accountNumber = "7" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
                AutoConfigRequest request = new AutoConfigRequest
                {
                    Account = new Account { AccountNumber = accountNumber, Address = new Address { Company = "Test company", CountryCode = "US", City = "Memphis" } }
                };
                int revenueError = 0;

                ServiceResponse registered = engine.RegisterNewMeter(ref request, true, ref revenueError);

                Assert.True(registered.IsOperationOk, registered.Error?.Message);
                string meterNumber = request.Account.MeterNumber;
                Assert.False(string.IsNullOrEmpty(meterNumber));
                Assert.False(engine.RetrieveTrackingNumberRange(accountNumber, meterNumber, Shipment.CarrierType.PriraVik, true).IsOperationOk);

                List<AdminDownloadRequest> downloads = new List<AdminDownloadRequest>
                {
                    new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.Ursa),
                    new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.Meter)
                };
                ServiceResponse downloaded = engine.ProcessDownloadRequests(downloads, 1, false).ServiceResponse;

                Assert.True(downloaded.IsOperationOk, downloaded.Error?.Message);
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "GSMW", "ADMINSERVICE", "DOWNLOADS", accountNumber + "_" + meterNumber);
                string[] range = File.ReadAllText(Path.Combine(folder, "Meter", "awbrange.txt")).Trim().Split('\t');
                Assert.Equal(accountNumber + "/" + meterNumber, range[0]);
                TrackingNumberResponse engineRange = engine.RetrieveTrackingNumberRange(accountNumber, meterNumber, Shipment.CarrierType.PriraVik, true);
                Assert.Equal(range[1], engineRange.StartNumber);
                Assert.Equal(range[2], engineRange.EndNumber);
                Assert.Equal(File.ReadAllLines(Path.Combine(folder, "Ursa", "ursa.dat"))[0], engine.GetURSAFileInformation().PostalCountries);
                Assert.True(engine.PerformLogout());
                ((IDisposable)engine).Dispose();
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }

        /// <summary>
        /// Starts the carrier's servers' replacement and waits for it to listen on 127.0.0.1:8650.
        /// </summary>
        internal static Process StartCarrier()
        {
            string bin = Path.GetDirectoryName(Path.GetDirectoryName(typeof(CarrierDownloadTests).Assembly.Location));
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "PriraVik.Solbeno.CarrierServer.exe") + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            Process carrier = Process.Start(start);
            for (int i = 0; i < 60; i++)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect("127.0.0.1", 8650);
                        return carrier;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(500);
                }
            }
            carrier.Kill();
            throw new InvalidOperationException("the carrier server did not start listening on 127.0.0.1:8650");
        }
    }
}
