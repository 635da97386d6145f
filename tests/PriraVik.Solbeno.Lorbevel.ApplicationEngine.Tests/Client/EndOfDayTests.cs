/*
 * Exercises the end of day against the carrier server started by
 * CarrierDownloadTests.StartCarrier. One test ships saved shipments and then uploads, updates and
 * moves them to history through the controller's end-of-day adapter. Another runs three closes
 * from a shown shell with the DELTAS parameter toggled, to follow a software upgrade from offer to
 * staging, download and install. The last calls the facade's private hourly upload worker by
 * reflection. Each result is read back through adapters, facades or the track history service, and
 * the upgrade test restores the parameter and removes its files in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package.Shipping.IP;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Business;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The end of day over the server's services, as the end-of-day page runs it, with the
    /// carrier's servers replaced by bin/PriraVik.Solbeno.CarrierServer.exe.
    /// </summary>
    [Collection("Server")]
    public class EndOfDayTests
    {
        /// <summary>
        /// Two shipments shipped today are uploaded and closed by the end of day: they are C, in
        /// the history and in the track history.
        /// </summary>
        [Fact]
        public void EndOfDayClosesShippedShipmentsIntoTheHistory()
        {
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                Controller controller = Controller.GetInstance();
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                List<Guid> shipped = new List<Guid>();
                // Two shipments are saved and each is shipped before the end of day runs.
                foreach (SavedShipment saved in new[] { SavedShipment.Save(controller), SavedShipment.Save(controller) })
                {
                    ShippingDataSet shipment = controller.ShippingAdapter.ShipmentDetail(saved.ShipmentId);
                    // REAL_SERV_ID is set on the fetched detail before it goes to ShipmentShip.
                    shipment.Shipment[0].REAL_SERV_ID = "10";
                    // No progress popup: the slow-operation handlers of shells that earlier tests showed stay out.
                    ShipResult result = controller.ShippingAdapter.ShipmentShip(shipment, new List<int>(), false, true);
                    // The label error's message, when present, becomes the failure text.
                    Assert.False(result.ShipmentLabelResponse.HasError, result.ShipmentLabelResponse.Error?.Message);
                    shipped.Add(saved.ShipmentId);
                }

                // The upload's response is handed to UpdateUploadedShipments, and only then are
                // closed shipments moved, so the three calls must run in this order.
                EodUploadResponse upload = controller.EndOfDayAdapter.UploadShipments("A", false, true);
                Assert.Equal(EODResult.COMPLETED, upload.EodResult);
                EodUploadResponse updated = controller.EndOfDayAdapter.UpdateUploadedShipments(upload, false);
                Assert.Equal(EODResult.COMPLETED, updated.EodResult);
                // At least two, because the count may include shipments other than the two shipped
                // here.
                Assert.True(controller.EndOfDayAdapter.MoveClosedShipmentsToHistory("A") >= 2);

                // The track history is read over its own service channel, not through the
                // controller.
                TrackHistoryDataSet.ShippingHistoryDataTable history = ServiceChannel.Create<ITrackHistory>().ShippingHistoryList();
                foreach (Guid shipmentId in shipped)
                {
                    ShippingDataSet.ShipmentRow shipment = controller.ShippingAdapter.ShipmentDetail(shipmentId).Shipment[0];
                    // Each shipment must be closed ("C"), flagged as history, and listed in the
                    // track history with status C.
                    Assert.Equal("C", shipment.SHIP_STAT);
                    Assert.True(shipment.HISTORY_FLAG);
                    Assert.Contains(history, row => row.SHIPMEN_ID == shipmentId && row.SHIP_STAT == "C");
                }
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }

        /// <summary>
        /// The end of day asks the carrier for a software upgrade only where the system parameters
        /// say so; it then stages and downloads the one offered to the station's meter, and once
        /// its package has run the carrier offers it no more.
        /// </summary>
        [Fact]
        public void EndOfDayDownloadsTheUpgradeOfferedToTheMeterUntilItIsInstalled()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik");
            // Ticks make the install id unique per run, so a package left over from an earlier run
            // is not matched.
            string installId = "TEST" + DateTime.Now.Ticks;
            string package = Path.Combine(data, "CarrierServer", "INSTALLS", installId);
            Directory.CreateDirectory(package);
            // The script writes its arguments to a file named after itself with ".log" added, so
            // setup.sh.log later shows how the install ran it.
            File.WriteAllText(Path.Combine(package, "setup.sh"), "echo \"$*\" > \"$0.log\"\n");
            // Key=value lines beside the package folder name the version, the station's default
            // account and meter, the system, the package type and the priority.
            File.WriteAllLines(package + ".txt", new[] { "SoftwareVersion=GSMW1399", "AccountNumber=" + controller.User.DefaultAccountNumber,
                "MeterNumber=" + controller.User.DefaultMeterNumber, "DSSystem=DSMS", "PackageType=PATCH", "Priority=CRITICAL" });
            // The DELTAS row is read once; only its FLD_VAL3 is changed before each close and in
            // the finally block.
            SetupDataSet.ParameterDataTable deltas = controller.SetupAdapter.ParameterDetail("DELTAS");
            try
            {
                using (Process carrier = CarrierDownloadTests.StartCarrier())
                {
                    // The status label text after each of the three closes, checked once the
                    // server has stopped.
                    string[] status = new string[3];
                    Ui.Run(delegate(List<string> dialogs)
                    {
                        ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                        shell.Show();
                        ToolStripItem statusLabel = Ui.Descendants(shell).OfType<StatusStrip>().Single().Items["statusLabel"];
                        for (int day = 0; day < 3; day++)
                        {
                            // Day 0 runs with "F", where no upgrade may be asked for; days 1 and 2
                            // run with "T".
                            deltas[0].FLD_VAL3 = day == 0 ? "F" : "T";
                            controller.SetupAdapter.ParameterUpdateMany(deltas);
                            // Refreshed so that the close reads the value just stored.
                            controller.SystemParametersAdapter.SystemParams_Refresh();
                            // The close must succeed, and the dialogs seen so far become the
                            // failure text.
                            Assert.True(EndOfDayPage.CloseDay(controller, shell), string.Join(" | ", dialogs));
                            status[day] = statusLabel.Text;
                            // After the first close with "T", nothing may wait to download, and
                            // exactly one install with this id, version and system must be staged.
                            if (day == 1)
                            {
                                Assert.Equal(0, controller.SetupAdapter.GetPendingDownloads(controller.User.DefaultAccountNumber, controller.User.DefaultMeterNumber).Count);
                                SetupDataSet.InstallUpgradeRow staged = controller.SetupAdapter.GetPendingInstalls(controller.User.DefaultAccountNumber, controller.User.DefaultMeterNumber).Single();
                                Assert.Equal(new[] { installId, "GSMW1399", "DSMS" }, new[] { staged.INSTALL_ID, staged.VERSION, staged.SOURCE_SYSTEM });
                                // The start-up's install, once the user accepts it.
                                ServiceResponse installed = controller.ApplicationShipEngineAdapter.ExecuteInstalls(new List<AdminInstallInfo>
                                {
                                    new AdminInstallInfo { Account = new Account { AccountNumber = staged.ACCOUNT, MeterNumber = staged.METER }, InstallID = staged.INSTALL_ID, SoftwareVersion = staged.VERSION, InstallParameter = "/s" }
                                });
                                // The install must succeed; it runs setup.sh with "/s", which the
                                // log check below relies on.
                                Assert.True(installed.IsOperationOk, installed.Error?.Message);
                            }
                        }
                        shell.Close();
                    });
                    // The server is stopped before the status assertions, so a failed assertion
                    // does not leave it running.
                    carrier.StandardInput.WriteLine();
                    carrier.WaitForExit(10000);

                    // "oftware upgrade" matches both "Software upgrade" and "software upgrade".
                    Assert.DoesNotContain("oftware upgrade", status[0]);
                    Assert.EndsWith("Software upgrade GSMW1399 downloaded.", status[1]);
                    // The package ran from the downloaded copy under ADMINSERVICE/INSTALLS, with
                    // "/s" as its only argument.
                    Assert.Equal("/s", File.ReadAllText(Path.Combine(data, "GSMW", "ADMINSERVICE", "INSTALLS", installId, "setup.sh.log")).Trim());
                    // Once installed, the upgrade is offered no more, and the third close reports
                    // no failure.
                    Assert.DoesNotContain("GSMW1399", status[2]);
                    Assert.DoesNotContain("failed", status[2]);
                }
            }
            finally
            {
                // The parameter goes back to "F" and is refreshed, so later tests close the day
                // without asking for upgrades.
                deltas[0].FLD_VAL3 = "F";
                controller.SetupAdapter.ParameterUpdateMany(deltas);
                controller.SystemParametersAdapter.SystemParams_Refresh();
                // Moves the staged install records to history so they do not show up as pending
                // for other tests.
                controller.SetupAdapter.MoveAllToHistory();
                Directory.Delete(package, true);
                File.Delete(package + ".txt");
                string downloaded = Path.Combine(data, "GSMW", "ADMINSERVICE", "INSTALLS", installId);
                // The downloaded copy exists only if the run reached the download.
                if (Directory.Exists(downloaded))
                {
                    Directory.Delete(downloaded, true);
                }
            }
        }

        /// <summary>
        /// The hourly upload takes the upload's answer as the end of day does: a shipment shipped
        /// today is closed, and the background log says that the upload finished.
        /// </summary>
        [Fact]
        public void HourlyUploadClosesAShippedShipmentAndLogsItsSuccess()
        {
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                // A context for calling the facades directly, without the controller or a logon.
                UserContext admin = new UserContext { UserID = "ADMIN", GroupId = 1, GroupLevel = 1, CultureName = "en-US" };
                // A fresh recipient and reference keep this shipment apart from those of other
                // tests.
                Guid shipmentId = Shipments.SavedShipment(Shipments.SavedRecipient(Shipments.Unique("Hourly ")), "O", Shipments.Unique("REF"), 1m).Shipment[0].SHIPMEN_ID;
                ShipResult result = new ShippingFacade().ShipmentShip(new ShippingFacade().ShipmentDetail(shipmentId), new List<int>(), false, admin);
                Assert.False(result.ShipmentLabelResponse.HasError, result.ShipmentLabelResponse.Error?.Message);

                // The private worker runs synchronously on the test thread with a null argument;
                // an exception inside it reaches the test wrapped in a TargetInvocationException.
                typeof(ApplicationShipEngineFacade).GetMethod("HourlyUploadWorkerThread", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(ApplicationShipEngineFacade.GetInstance(), new object[] { null });

                Assert.Equal("C", new ShippingFacade().ShipmentDetail(shipmentId).Shipment[0].SHIP_STAT);
                // Takes the first "Hourly upload" row in the order BackgroundLogList returns the
                // rows.
                Assert.Equal("The upload has finished.", new UtilityFacade().BackgroundLogList().First(r => r.TASK_TYPE == "Hourly upload").TASK_STATUS);
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }
    }
}
