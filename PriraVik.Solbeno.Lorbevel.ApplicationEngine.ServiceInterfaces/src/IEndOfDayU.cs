/*
 * User-context counterpart of IEndOfDay. Each operation takes a UserContext, placed first in the
 * parameter list except in CheckForNewSpecialServices.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IEndOfDayU : IEndOfDayC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void CheckForNewSpecialServices(bool firstSetup, UserContext user);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void LaunchDownloadDeltaBackground(UserContext user, System.TimeSpan timeSpan, EodUpgradeResponse eodUpgradeResponse);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EODResult LaunchInstallDeltaBackground(UserContext user, System.TimeSpan timeSpan, EodUpgradeResponse eodUpgradeResponse);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse DSMSReconcile(UserContext user);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodUpgradeResponse CheckForUpgrade(UserContext user, string productName);

        /// <summary>
        /// Adds an optional installId, defaulting to null, and optional arguments, defaulting to an
        /// empty string; IEndOfDay's DownloadUpgrade has neither.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse DownloadUpgrade(UserContext user, string installId=null, string arguments = "");

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse InstallUpgrade(UserContext user);
    }
}
