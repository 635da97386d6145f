/*
 * WCF logon contract that also includes the members of IVersion. It checks credentials, stops or
 * reopens logins with a reason, and exposes that reason. It also checks remote access and reads
 * the tooltip setting and the database version. Two pairs of operations give the same kind of
 * answer in two shapes: one uses out parameters and the other a single response object.
 */
using System.ServiceModel;
using System.Net;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "ILogonService")]
    public interface ILogon : IVersion
    {
        /// <summary>
        /// The user table and reject reason come back as out parameters, which WCF returns in the
        /// reply message. PerformClientLogon returns one PerformLogonResponse instead.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        LoginResult PerformLogon(string userName, string clearPassword, string encryptedPassword, out UserDataSet.PriraVikUserWithLevelDataTable table, out LoginRejectReason rejectReason, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Configuration configuration);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PerformLogonResponse PerformClientLogon(string userName, string clearPassword, string encryptedPassword, PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Configuration configuration);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void StopLoginProcess(LoginRejectReason rejectReason);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void AllowLoginProcess();

        /// <summary>
        /// OperationContract sits on the getter, so WCF exposes the accessor itself as an
        /// operation.
        /// </summary>
        LoginRejectReason RejectReason { [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))] get; }

        /// <summary>
        /// Returns the server addresses through an out array, where IsServerRemotelyAccessible
        /// returns a single RemotelyAccessibleResponse.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsRemotelyAccessible(out IPAddress[] serverAddress);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        RemotelyAccessibleResponse IsServerRemotelyAccessible();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        TranslationToolTipConfigurationResponds GetTranslationToolTipSetting();
       
         [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        GetDbVersionResponds GetSolbenoDatabaseVersion();
    }
}
