/*
 * Returns the user table with levels, the LoginResult and a LoginRejectReason, so a rejected logon
 * can say why.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class PerformLogonResponse : WcfResponse
    {
        public UserDataSet.PriraVikUserWithLevelDataTable ResultingTable { get; set; }
        public LoginResult LoginResult { get; set; }
        public LoginRejectReason RejectReason { get; set; }
    }
}
