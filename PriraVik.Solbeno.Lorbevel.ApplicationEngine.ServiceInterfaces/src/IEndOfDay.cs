/*
 * Extends IEndOfDayC with the upgrade and delta steps that take no UserContext. These cover
 * checking for an upgrade by product name, downloading and installing it, and reconciling. The
 * background delta download and install are started with a TimeSpan and an EodUpgradeResponse.
 * IEndOfDayU declares the same steps with a UserContext.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using System;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IEndOfDay : IEndOfDayC
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void CheckForNewSpecialServices(bool firstSetup);

        /// <summary>
        /// Takes an EodUpgradeResponse, the type CheckForUpgrade returns. It returns nothing, while
        /// the install launch below returns an EODResult.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void LaunchDownloadDeltaBackground(TimeSpan timeSpan, EodUpgradeResponse eodUpgradeResponse);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse DSMSReconcile();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodUpgradeResponse CheckForUpgrade(string productName);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse DownloadUpgrade();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EodResponse InstallUpgrade();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        EODResult LaunchInstallDeltaBackground(TimeSpan timeSpan, EodUpgradeResponse eodUpgradeResponse);
    }
}
