/*
 * Runs the client's start-up end to end against the server. Each test logs on as ADMIN, builds a
 * ShellForm inside Ui.Run, and then checks one of three things: the private
 * startUpShellApplicationCommand field, the active page of the shell's PageStack, or the texts in
 * the list handed to the delegate. Tests in the xUnit Server collection run one after another, and
 * later tests see what earlier ones leave behind. So every change to a meter row, the settings
 * file or an install package is undone in a finally block. Two tests start the carrier process and
 * end it by writing a line to its standard input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;
using CoreResources = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties.Resources;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The client's start: log-on, then the shell, whose Load runs StartUpShell.ProcessShell
    /// against the server, as the client program does.
    /// </summary>
    [Collection("Server")]
    public class StartUpShellTests
    {
        [Fact]
        public void SeededStationPassesTheStartUpChecksAndTheMainWindowOpensOnTheShippingScreen()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            // A failed log-on stops the test here rather than inside the UI run, where the shell
            // would start for the wrong user.
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));

            Ui.Run(delegate(System.Collections.Generic.List<string> dialogs)
            {
                SplashForm splash = new SplashForm();
                splash.Show();
                // The splash is shown first and handed to the shell, as the client program starts;
                // the other tests pass null in its place.
                ShellForm shell = new ShellForm(ApplicationCommand.Ship, controller, splash);
                shell.Show();

                // The command chosen at start-up is held in a private field and read by
                // reflection. If that field is renamed, GetField returns null and GetValue throws
                // a NullReferenceException.
                ApplicationCommand startUpCommand = (ApplicationCommand)typeof(ShellForm)
                    .GetField("startUpShellApplicationCommand", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shell);
                // The seeded station is configured: its meter, routing file, tracking number range
                // and policy grids are in place, so start-up has no command of its own.
                Assert.Equal(ApplicationCommand.Empty, startUpCommand);
                // The match against the LOGIN_SUPERUSER resource text is exact, so a text
                // formatted around it would not count.
                Assert.Contains(CoreResources.LOGIN_SUPERUSER, dialogs);
                Assert.True(shell.Visible);
                // Single throws if the shell holds no PageStack or more than one.
                PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                Assert.Equal("ShipmentPage", pages.ActivePage.GetType().Name);
                // The new shipment has the user's default sender (the seeded one) and weight unit.
                string[] boxes = Ui.Descendants(pages.ActivePage).OfType<ComboBox>().Select(combo => combo.Text).ToArray();
                // The checks go by position: the first combo box holds the sender and the fourth
                // the weight unit. Adding or reordering combo boxes on the shipment page shifts
                // these indexes.
                Assert.Equal(new[] { "Example Shipping Company - Shipping Desk, Memphis (US)", "K" }, new[] { boxes[0], boxes[3] });

                MenuStrip menu = Ui.Descendants(shell).OfType<MenuStrip>().Single();
                // At least one top-level menu item must be available once start-up is done.
                Assert.Contains(menu.Items.Cast<ToolStripItem>(), item => item.Available);
                shell.Close();
            });
        }

        /// <summary>
        /// A visible meter whose account the engine does not know has no rates to initialize and
        /// no air waybill range: with two components missing, the start-up goes to the main setup.
        /// </summary>
        [Fact]
        public void StartUpFindsTheMissingRatesOfAMeterAndGoesToTheMainSetup()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            UtilityDataSet.MeterDataTable meters = new UtilityDataSet.MeterDataTable();
            UtilityDataSet.MeterRow meter = meters.NewMeterRow();
            // The account is "5" plus the tick count modulo 100000000, padded to eight digits,
            // nine characters in all. Ticks ending in 00012345 give 500012345.
            meter.ACCT = "5" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            // The meter number is "5" plus six padded digits; ticks ending in 012345 give 5012345.
            meter.METER = "5" + (DateTime.Now.Ticks % 1000000).ToString("000000");
            meter.DEF_FLAG = false;
            // The meter is neither default nor hidden, so start-up sees it beside the seeded one.
            meter.HIDDEN_FLAG = false;
            meter.CNTY_CODE = "US";
            meters.AddMeterRow(meter);
            controller.UtilityAdapter.MeterUpdate(meters);
            // AcceptChanges marks the row Unchanged, so setting HIDDEN_FLAG in the finally block
            // leaves it Modified rather than still Added.
            meters.AcceptChanges();
            try
            {
                ApplicationCommand startUpCommand = ApplicationCommand.Empty;
                Ui.Run(delegate(List<string> dialogs)
                {
                    ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                    shell.Show();
                    startUpCommand = (ApplicationCommand)typeof(ShellForm)
                        .GetField("startUpShellApplicationCommand", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shell);
                    shell.Close();
                });

                // The field is read inside the run and asserted afterwards, once the shell is
                // closed.
                Assert.Equal(ApplicationCommand.MainSetup, startUpCommand);
            }
            finally
            {
                // Hidden, so the start-up of the other tests checks the seeded meter alone.
                meter.HIDDEN_FLAG = true;
                controller.UtilityAdapter.MeterUpdate(meters);
            }
        }

        /// <summary>
        /// A station that the workstation's settings make stand-alone is no client instance: an
        /// install from the CAMDM source that the end of day's check found and that is not yet
        /// downloaded is offered at start-up by the upgrade notification of the background
        /// download, not by the confirmation of a download at the end of day.
        /// </summary>
        [Fact]
        public void StandAloneStationsStartUpOffersTheCamdmInstallForTheBackgroundDownload()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            // The tick count makes the install folder and descriptor names differ on each run.
            string installId = "CAMDM" + DateTime.Now.Ticks;
            string package = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "CarrierServer", "INSTALLS", installId);
            Directory.CreateDirectory(package);
            // The script writes all of its arguments to a file named after itself with .log
            // appended.
            File.WriteAllText(Path.Combine(package, "setup.sh"), "echo \"$*\" > \"$0.log\"\n");
            // The descriptor ties the package to the user's default account and meter and carries
            // the version text later looked for on the pop-up.
            File.WriteAllLines(package + ".txt", new[] { "SoftwareVersion=GSMW1398", "AccountNumber=" + controller.User.DefaultAccountNumber,
                "MeterNumber=" + controller.User.DefaultMeterNumber, "DSSystem=CAMDM", "PackageType=PATCH", "Priority=CRITICAL" });
            string settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PriraVik", "ApplicationEngine", "Settings.xml");
            // The old bytes let the finally block restore the file exactly; null means there was
            // no file, and the finally block deletes the new one.
            byte[] settingsBefore = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
            try
            {
                using (Process carrier = CarrierDownloadTests.StartCarrier())
                {
                    // The end-of-day upgrade check runs while the carrier process is up and must
                    // report an available upgrade.
                    Assert.Equal(EODResult.UPGRADE_AVAILABLE, controller.EndOfDayAdapter.CheckForUpgrade(Shared.VersionInfo.AssemblyInfo.ProductName).EodResult);
                    carrier.StandardInput.WriteLine();
                    // Waits at most 10000 ms for the carrier to exit.
                    carrier.WaitForExit(10000);
                }
                DataTable settings = new DataTable("Setting");
                settings.Columns.Add("Name", typeof(string));
                settings.Columns.Add("Value", typeof(string));
                if (settingsBefore != null)
                {
                    // Existing rows are read into the Name/Value table so that other settings
                    // survive the rewrite.
                    settings.ReadXml(settingsFile);
                }
                settings.Rows.Add("StationConfiguration", "StandAlone");
                // The folder may not exist when there was no settings file before.
                Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
                settings.WriteXml(settingsFile, XmlWriteMode.WriteSchema);

                List<string> offered = null;
                List<string> shown = null;
                Ui.Run(delegate(List<string> dialogs)
                {
                    ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                    shell.Show();
                    shown = dialogs;
                    shell.Close();
                }, form =>
                {
                    // Returns false for every form except the upgrade notification, and true for
                    // that pop-up.
                    if (!(form is UpgradeNotificationPopUp))
                    {
                        return false;
                    }
                    // Only the first pop-up has its labels recorded and its answer queued; later
                    // ones are just reported as handled.
                    if (offered == null)
                    {
                        offered = Ui.Descendants(form).OfType<Label>().Select(label => label.Text).ToList();
                        // Postpone: the download is not started and the start-up goes on.
                        form.BeginInvoke((Action)delegate
                        {
                            // Runs from the form's message queue after this callback has returned;
                            // the radio button and the OK button are found by name.
                            Ui.Descendants(form).OfType<RadioButton>().Single(button => button.Name == "rbPostpone").Checked = true;
                            ((Button)Ui.Descendants(form).Single(c => c.Name == "btnOK")).PerformClick();
                        });
                    }
                    return true;
                });

                // With no pop-up seen, the failure message joins the collected texts with " | ".
                Assert.True(offered != null, string.Join(" | ", shown));
                Assert.Contains(offered, text => text.Contains("GSMW1398") && text.Contains("14 days"));
                // nameof gives the bare class name, so any text beginning with
                // DeltaConfirmationPopUp fails the test.
                Assert.DoesNotContain(shown, text => text.StartsWith(nameof(DeltaConfirmationPopUp)));
            }
            finally
            {
                if (settingsBefore != null)
                {
                    File.WriteAllBytes(settingsFile, settingsBefore);
                }
                else
                {
                    File.Delete(settingsFile);
                }
                controller.SetupAdapter.MoveAllToHistory();
                Directory.Delete(package, true);
                File.Delete(package + ".txt");
            }
        }

        /// <summary>
        /// Register new meter with an address the engine cannot place (country ZZ) is refused:
        /// no meter or sender is stored for the account, and the next start-up loads the shell.
        /// </summary>
        [Fact]
        public void RegistrationOfAnAddressTheEngineCannotPlaceStoresNothingAndTheShellThenLoads()
        {
            using (Process carrier = CarrierDownloadTests.StartCarrier())
            {
                Controller controller = Controller.GetInstance();
                LoginRejectReason reason;
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                // The account is "9" plus eight padded digits, nine characters in all.
                string accountNumber = "9" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
                List<string> shown = null;
                Ui.Run(delegate(List<string> dialogs)
                {
                    ShellForm shell = new ShellForm(ApplicationCommand.Empty, controller, null);
                    shell.Show();
                    controller.HandleCommand(ApplicationCommand.MeterAccountEntry);
                    PageStack pages = Ui.Descendants(shell).OfType<PageStack>().Single();
                    Ui.Descendants(pages.ActivePage).OfType<Button>().Single(b => b.Text == "Register new meter").PerformClick();
                    // IsType both checks the active page's type and casts it.
                    SetupFormPage page = Assert.IsType<SetupFormPage>(pages.ActivePage);
                    page.Input("ACCT").Text = accountNumber;
                    page.Input("COMPANY").Text = "Nowhere company";
                    page.Input("CITY").Text = "Nowhereville";
                    page.Input("POSTAL").Text = "00000";
                    page.Input("COUNTRY").Text = "ZZ";
                    Ui.Descendants(page).OfType<Button>().Single(b => b.Text == "Register").PerformClick();
                    // ToList copies the texts shown so far, before the shell closes.
                    shown = dialogs.ToList();
                    shell.Close();
                });

                Assert.Contains(shown, d => d.StartsWith("The engine cannot place this address"));
                // After the refusal, neither a meter nor a non-temporary sender may exist for the
                // account.
                Assert.Equal(0, controller.UtilityAdapter.MeterDetailByAccount(accountNumber).Count);
                Assert.Equal(0, controller.SenderAdapter.SenderByAccountAndNonTemp(accountNumber).Count);
                // A fresh log-on comes before the second shell, which must open on the shipment
                // page for the Ship command.
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                Ui.Run(delegate(List<string> dialogs)
                {
                    ShellForm shell = new ShellForm(ApplicationCommand.Ship, controller, null);
                    shell.Show();
                    Assert.Equal("ShipmentPage", Ui.Descendants(shell).OfType<PageStack>().Single().ActivePage.GetType().Name);
                    shell.Close();
                });
                carrier.StandardInput.WriteLine();
                carrier.WaitForExit(10000);
            }
        }
    }
}
