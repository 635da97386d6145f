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

        [Fact]
        public void WrongPasswordIsRefused()
        {
            LoginRejectReason reason;
            Assert.Equal(LoginResult.CredentialsIncorrect, Controller.GetInstance().Logon("ADMIN", "wrong", out reason));
        }
    }
}
