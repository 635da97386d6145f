using System;
using System.Collections.Concurrent;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.Client
{
    /// <summary>
    /// The engine's notices reach the client through the callback of the engine's duplex channel.
    /// </summary>
    [Collection("Server")]
    public class ServerNoticeTests
    {
        /// <summary>
        /// A client registered by requesting the message status channel (as the communication
        /// status dialog does) gets what the server notifies all clients of in its server
        /// notification handler.
        /// </summary>
        [Fact]
        public void NoticeToAllClientsReachesTheRegisteredClientsHandler()
        {
            LoginRejectReason reason;
            Assert.Equal(LoginResult.Ok, Controller.GetInstance().Logon("ADMIN", "admin", out reason));
            IApplicationShipEngine engine = ServiceChannel.Create<IApplicationShipEngine>();
            BlockingCollection<string> notices = new BlockingCollection<string>();
            engine.SetServerNotificationDelegate(notices.Add);
            engine.RequestMessageStatusChannel(new StatusWindow());
            string notice = "Notice " + Guid.NewGuid();

            engine.NotifyAllClients(notice);

            string received;
            do
            {
                Assert.True(notices.TryTake(out received, TimeSpan.FromSeconds(10)), "the notice did not reach the client");
            }
            while (received != notice);
            Assert.True(engine.PerformLogout());
            ((IDisposable)engine).Dispose();
        }

        /// <summary>
        /// The window that requests the status channel.
        /// </summary>
        private sealed class StatusWindow : IAECallable
        {
            public void SetStatusMessage(string CodeProperty)
            {
                throw new InvalidOperationException("No status message was expected: " + CodeProperty);
            }

            public IAsyncResult BeginInvoke(Delegate action, params object[] param)
            {
                throw new InvalidOperationException("No call on the window was expected.");
            }
        }
    }
}
