using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Tracking
{
    public partial class TrackHistoryFacade
    {
        #region Scan and package members

        /// <summary>
        /// Every stored scan of the package, newest first.
        /// </summary>
        public TrackHistoryDataSet.ScanDataTable ScanListByPackageNumber(string packageNumber)
        {
            return FacadeTryCatch<TrackHistoryDataSet.ScanDataTable>(() => ScanTableAdapter.ListByPackageNumber(packageNumber));
        }

        /// <summary>
        /// The package's current status: its newest scan, or an empty table when it has none.
        /// </summary>
        public TrackHistoryDataSet.ScanDataTable GetScanStatusByPackageNumber(string packageNumber)
        {
            return LastScanByPackageNumber(packageNumber);
        }

        public TrackHistoryDataSet.NoRefundDataTable NoRefundList()
        {
            return FacadeTryCatch<TrackHistoryDataSet.NoRefundDataTable>(() => NoRefundTableAdapter.List());
        }

        /// <summary>
        /// Writes the added, changed and deleted scan rows; returns the number of rows written.
        /// </summary>
        public int ScanSave(TrackHistoryDataSet.ScanDataTable scanDataTable)
        {
            return FacadeTryCatch<int>(() =>
            {
                if (scanDataTable == null)
                {
                    return 0;
                }
                return ScanTableAdapter.Update(scanDataTable);
            });
        }

        public bool ScanExistsByKey(string crossNumber, DateTime scanDate, DateTime scanTime, string Type)
        {
            return FacadeTryCatch<bool>(() => ScanTableAdapter.CountByKey(crossNumber, scanDate, scanTime, Type).GetValueOrDefault() > 0);
        }

        internal bool ShipmentPackageExistsByCrossNumber(string crossNumber)
        {
            return ShipmentPackageTableAdapter.CountByCrossNumber(crossNumber).GetValueOrDefault() > 0;
        }

        internal TrackHistoryDataSet.ShipmentPackageDataTable ShipmentPackageDetailByCrossNumber(string crossNumber)
        {
            return ShipmentPackageTableAdapter.DetailByCrossNumber(crossNumber);
        }

        #endregion
    }
}
