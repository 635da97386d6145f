using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The client's controller logs on through the server's logon service and then reads data
    /// through its adapters, over WCF as the client program does.
    /// </summary>
    [Collection("Server")]
    public class LogonTests
    {
        [Fact]
        public void SeededUserLogsOnWithItsGroupLevelAndReadsSenders()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;

            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            Assert.Equal("ADMIN", controller.User.UserID);
            Assert.Equal(1, controller.User.GroupLevel);

            ShippingDataSet.SenderDataTable senders = controller.SenderAdapter.SenderListByVisibility();
            Assert.Contains(senders, s => s.COMP_ID == "MAIN");
        }

        /// <summary>
        /// Each log-on opens the engine's duplex session (the log-out's call goes through it); the
        /// log-out closes it again, so log-outs and log-ons in one client leave none open.
        /// </summary>
        [Fact]
        public void LogoutsAndLogonsLeaveNoDuplexSessionOpen()
        {
            Controller controller = Controller.GetInstance();
            int port = new Uri(ServiceChannel.AddressOf(typeof(IApplicationShipEngineU))).Port;
            LoginRejectReason reason;
            bool loggedOut = true;
            // A log-on and a log-out; then the client's open connections to the duplex port.
            Func<int> logOnAndOut = delegate
            {
                Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
                controller.PerformLogout(false, ref loggedOut);
                return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                    .Count(c => c.RemoteEndPoint.Port == port && c.State == TcpState.Established);
            };

            int afterFirst = logOnAndOut();
            logOnAndOut();

            Assert.Equal(afterFirst, logOnAndOut());
        }

        /// <summary>
        /// The client's log-on dialog refuses a wrong password with its message and stays open
        /// with the password cleared.
        /// </summary>
        [Fact]
        public void WrongPasswordIsRefusedByTheLogonDialogWithItsMessage()
        {
            Assembly client = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(typeof(LogonTests).Assembly.Location)),
                "PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.exe"));
            string expected = new ResourceManager("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.Properties.Resources", client)
                .GetString("LOGON_CREDENTIALS_INCORRECT");

            Ui.Run(delegate(List<string> dialogs)
            {
                Form login = (Form)Activator.CreateInstance(client.GetType("PriraVik.Solbeno.Lorbevel.ApplicationEngine.Client.LoginForm", true),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { Controller.GetInstance() }, null);
                login.Show();
                Control password = Ui.Descendants(login).Single(c => c.Name == "passwordTextBox");
                Ui.Descendants(login).Single(c => c.Name == "userTextBox").Text = "ADMIN";
                password.Text = "wrong";

                ((Button)Ui.Descendants(login).Single(c => c.Name == "logonButton")).PerformClick();

                Assert.Equal(new[] { expected }, dialogs);
                Assert.True(login.Visible);
                Assert.Equal(string.Empty, password.Text);
                login.Close();
            });
        }

        /// <summary>
        /// Accepting the ETD terms, as the terms dialog of a log-on does, stores the acceptance and
        /// turns on the standard courier report (owned by "SU") at the end of day. The seeded
        /// state is put back afterwards.
        /// </summary>
        [Fact]
        public void AcceptedEtdTermsAreStored()
        {
            Controller controller = Controller.GetInstance();
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, controller.Logon("ADMIN", "admin", out reason));
            IShippingParametersExtension parameters = (IShippingParametersExtension)controller.SystemParametersAdapter;
            try
            {
                parameters.ShippingParams_SaveETDTerms(true);

                Assert.Equal("Accept", new SetupFacade().ParameterDetail("ETD_OPTIONS")[0].FLD_VAL4);
                Assert.True(controller.ReportAdapter.ReportDetail("COURIER REPORT", "SU")[0].PRINT_EOD);
            }
            finally
            {
                parameters.ShippingParams_SaveETDTerms(false);
                ReportDataSet.ReportDataTable courier = controller.ReportAdapter.ReportDetail("COURIER REPORT", "SU");
                courier[0].PRINT_EOD = false;
                controller.ReportAdapter.ReportUpdate(courier);
            }
        }
    }
}
