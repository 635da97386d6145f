/*
 * Declares the pickup entry points; only ShowScheduledPickupInfo takes data, a PickupInfoDataTable
 * plus a DataView.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IPickupPackage
    {
        void ScheduleNewPickup();
        void ShowPickupOverview();
        void ShowScheduledPickupInfo(PickupDataSet.PickupInfoDataTable pickupInfoTable, DataView dataView);
    }
}
