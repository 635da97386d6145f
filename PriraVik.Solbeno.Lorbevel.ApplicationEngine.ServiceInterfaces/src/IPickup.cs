/*
 * WCF pickup contract that adds to the members of IPickupC. It inserts a pickup info table with an
 * int result, lists packages filtered by date, pickup type and country, and lists pickups for a
 * retention period given in days.
 */
using System;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IPickupService")]
    public interface IPickup : IPickupC
    {
        #region Pick-up insert and select methods
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int InsertPickup(PickupDataSet.PickupInfoDataTable pickupInfoDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupPackageDataTable PickupPackageList(DateTime date, string pickupType, string country);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupInfoDataTable PickupListPeriod(int pickupRetentionDays);
        #endregion
    }
}
