using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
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
            // Disposing a Process only releases its handle; the server is stopped by the empty
            // line written to its standard input at the end.
            using (Process carrier = StartCarrier())
            {
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, Controller.GetInstance().Logon("ADMIN", "admin", out reason));
                IApplicationShipEngine engine = ServiceChannel.Create<IApplicationShipEngine>();
                // "7" plus the ticks modulo 100000000, padded to eight digits, gives a nine-digit
                // number such as 700012345 for a remainder of 12345, so each run most likely
                // registers a new account; the other test starts with "6", so the two never share
                // one.
                string accountNumber = "7" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
                AutoConfigRequest request = new AutoConfigRequest
                {
                    Account = new Account { AccountNumber = accountNumber, Address = new Address { Company = "Test company", CountryCode = "US", City = "Memphis" } }
                };
                // Passed by reference to RegisterNewMeter; its value afterwards is not read.
                int revenueError = 0;

                // The request goes by reference, and the meter number read next comes from
                // request.Account after the call.
                ServiceResponse registered = engine.RegisterNewMeter(ref request, true, ref revenueError);

                Assert.True(registered.IsOperationOk, registered.Error?.Message);
                string meterNumber = request.Account.MeterNumber;
                Assert.False(string.IsNullOrEmpty(meterNumber));
                // Before any download the engine must have no range for the new meter, which shows
                // that the range checked below comes from the download.
                Assert.False(engine.RetrieveTrackingNumberRange(accountNumber, meterNumber, Shipment.CarrierType.PriraVik, true).IsOperationOk);

                // The Ursa request writes the Ursa subfolder and the Meter request writes the
                // Meter subfolder; both are read below.
                List<AdminDownloadRequest> downloads = new List<AdminDownloadRequest>
                {
                    new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.Ursa),
                    new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.Meter)
                };
                // Only the ServiceResponse part of the result is checked.
                ServiceResponse downloaded = engine.ProcessDownloadRequests(downloads, 1, false).ServiceResponse;

                Assert.True(downloaded.IsOperationOk, downloaded.Error?.Message);
                // For example, .../PriraVik/GSMW/ADMINSERVICE/DOWNLOADS/700012345_ followed by the
                // meter number.
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "GSMW", "ADMINSERVICE", "DOWNLOADS", accountNumber + "_" + meterNumber);
                // awbrange.txt holds one tab-separated line: account/meter, start number, end
                // number; Trim drops the line end so the last field compares equal.
                string[] range = File.ReadAllText(Path.Combine(folder, "Meter", "awbrange.txt")).Trim().Split('\t');
                Assert.Equal(accountNumber + "/" + meterNumber, range[0]);
                TrackingNumberResponse engineRange = engine.RetrieveTrackingNumberRange(accountNumber, meterNumber, Shipment.CarrierType.PriraVik, true);
                Assert.Equal(range[1], engineRange.StartNumber);
                Assert.Equal(range[2], engineRange.EndNumber);
                // The first line of the downloaded ursa.dat must be what the engine now reports as
                // PostalCountries.
                Assert.Equal(File.ReadAllLines(Path.Combine(folder, "Ursa", "ursa.dat"))[0], engine.GetURSAFileInformation().PostalCountries);
                // Logout goes over the channel, so it comes before the channel is disposed.
                Assert.True(engine.PerformLogout());
                ((IDisposable)engine).Dispose();
                // An empty line ends the server; the 10000 ms cap keeps a hung server from holding
                // the test.
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }

        /// <summary>
        /// A second meter, registered and entered as Register new meter does it, has no air waybill
        /// range: the start-up offers its download, and the download gives the meter the range that
        /// the carrier sent for it.
        /// </summary>
        [Fact]
        public void StartUpDownloadOfAirWaybillRangesGivesTheMeterItsRange()
        {
            using (Process carrier = StartCarrier())
            {
                Controller controller = Controller.GetInstance();
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                AutoConfigRequest request = new AutoConfigRequest
                {
                    Account = new Account { AccountNumber = "6" + (DateTime.Now.Ticks % 100000000).ToString("00000000"), Address = new Address { Company = "Second desk", CountryCode = "US", City = "Memphis" } }
                };
                int revenueError = 0;
                // This time registration goes through the controller's adapter rather than a raw
                // service channel.
                Assert.True(controller.ApplicationShipEngineAdapter.RegisterNewMeter(ref request, true, ref revenueError).IsOperationOk);
                Account account = request.Account;
                // The meter row is written as Register new meter writes it: not default, not
                // hidden, country US, so the start-up sees a second visible meter with no range.
                UtilityDataSet.MeterDataTable meters = new UtilityDataSet.MeterDataTable();
                UtilityDataSet.MeterRow meter = meters.NewMeterRow();
                meter.ACCT = account.AccountNumber;
                meter.METER = account.MeterNumber;
                meter.DEF_FLAG = false;
                meter.HIDDEN_FLAG = false;
                meter.CNTY_CODE = "US";
                meters.AddMeterRow(meter);
                controller.UtilityAdapter.MeterUpdate(meters);
                // Marks the added row unchanged, so setting HIDDEN_FLAG in the finally block
                // reaches MeterUpdate as a change to this row, not as a second insert.
                meters.AcceptChanges();
                try
                {
                    // Shared by the body and the script: the script sets it when the download
                    // popup appears, and the body checks it.
                    bool downloading = false;
                    Ui.Run(delegate(List<string> dialogs)
                    {
                        // The assertion right after Show requires the start-up to have opened
                        // DownloadConfirmationPopup while the shell was being shown.
                        ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                        shell.Show();
                        Assert.True(downloading, string.Join(" | ", dialogs));
                        shell.Close();
                    }, form =>
                    {
                        if (!(form is DownloadConfirmationPopup))
                        {
                            return false;
                        }
                        // The download button is clicked only for the first popup; later popups
                        // are still claimed but left alone.
                        if (!downloading)
                        {
                            downloading = true;
                            // BeginInvoke posts the click to the popup's message queue, so it runs
                            // once the popup is processing messages rather than inside this
                            // callback.
                            form.BeginInvoke((Action)delegate { ((Button)Ui.Descendants(form).Single(c => c.Name == "priraVikEllipseButtonDownload")).PerformClick(); });
                        }
                        return true;
                    });

                    string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "GSMW", "ADMINSERVICE", "DOWNLOADS",
                        account.AccountNumber + "_" + account.MeterNumber, "Ntn", "awbrange.txt");
                    // When the file is missing, three nulls stand in for its fields, so the
                    // comparison below fails with all values shown instead of the read throwing.
                    string[] range = File.Exists(file) ? File.ReadAllText(file).Trim().Split('\t') : new string[3];
                    TrackingNumberResponse engineRange = controller.ApplicationShipEngineAdapter.RetrieveTrackingNumberRange(account.AccountNumber, account.MeterNumber, Shipment.CarrierType.PriraVik, true);
                    // One array comparison reports the account/meter field and both range ends
                    // together when any of them differs.
                    Assert.Equal(new[] { account.AccountNumber + "/" + account.MeterNumber, range[1], range[2] }, new[] { range[0], engineRange.StartNumber, engineRange.EndNumber });
                }
                finally
                {
                    // Hidden, so the start-up of the other tests checks the seeded meter alone.
                    meter.HIDDEN_FLAG = true;
                    controller.UtilityAdapter.MeterUpdate(meters);
                }
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }

        /// <summary>
        /// Starts the carrier's servers' replacement and waits for it to listen on 127.0.0.1:8650.
        /// </summary>
        internal static Process StartCarrier()
        {
            // The folder above the one holding the test assembly is taken as bin; for
            // bin/Tests/x.dll that gives bin.
            string bin = Path.GetDirectoryName(Path.GetDirectoryName(typeof(CarrierDownloadTests).Assembly.Location));
            // The server runs under mono, and its path is quoted so a space in it survives.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "PriraVik.Solbeno.CarrierServer.exe") + "\"");
            start.UseShellExecute = false;
            // Standard input is redirected so the tests can send the stopping line, which needs
            // UseShellExecute off.
            start.RedirectStandardInput = true;
            Process carrier = Process.Start(start);
            // 60 tries 500 ms apart give the server about 30 seconds to start listening.
            for (int i = 0; i < 60; i++)
            {
                try
                {
                    // A connection that succeeds proves the port is open; the probe client is
                    // closed at once and the process is returned.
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
            // The process is killed before the throw so it does not outlive the failed start.
            carrier.Kill();
            throw new InvalidOperationException("the carrier server did not start listening on 127.0.0.1:8650");
        }
    }
}
