using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// The start-up checks of the components that shipping needs: the rates and the tracking
    /// number (AWB) ranges of each visible meter, the routing (URSA) file and the ETD policy grids.
    /// </summary>
    internal static class ValidateComponents
    {
        internal static IController Controller { get; set; }

        /// <summary>
        /// Tries the rating of each visible meter. availability holds, per meter number, whether its
        /// rates are there; the result is true when they are for every meter.
        /// </summary>
        internal static bool CheckRates(ref Dictionary<string, bool> availability)
        {
            return checkMeters(ref availability, (account, meter) =>
                Controller.ApplicationShipEngineAdapter.InitializeRating(account, meter).IsOperationOk);
        }

        /// <summary>
        /// Looks up the current tracking number range of each visible meter. availability holds, per
        /// meter number, whether it has one; the result is true when every meter has one.
        /// </summary>
        internal static bool CheckAwbRanges(ref Dictionary<string, bool> availability)
        {
            return checkMeters(ref availability, (account, meter) =>
            {
                TrackingNumberResponse range = Controller.ApplicationShipEngineAdapter.RetrieveTrackingNumberRange(account, meter, Shipment.CarrierType.PriraVik, true);
                return range != null && range.IsOperationOk && !string.IsNullOrEmpty(range.StartNumber);
            });
        }

        /// <summary>
        /// True when the routing file is loaded and valid; chosenLocationId is its file name (empty
        /// when there is none).
        /// </summary>
        internal static bool CheckUrsa(out string chosenLocationId)
        {
            IsURSAValidResponse response = Controller.ApplicationShipEngineAdapter.IsURSAValid();
            chosenLocationId = response == null || response.UrsaFileName == null ? string.Empty : response.UrsaFileName;
            return response != null && response.IsURSAValid;
        }

        /// <summary>
        /// True when the ETD policy grids of the user's default account are all present.
        /// </summary>
        internal static bool CheckPolicyGrids()
        {
            return Controller.ApplicationShipEngineAdapter.AllPolicyGridsPresent();
        }

        private static bool checkMeters(ref Dictionary<string, bool> availability, System.Func<string, string, bool> available)
        {
            availability = new Dictionary<string, bool>();
            bool all = true;
            using (UtilityDataSet.METERACCOUNTDataTable meters = Controller.UtilityAdapter.MeterAccountListByHiddenFlag(false))
            {
                foreach (UtilityDataSet.METERACCOUNTRow row in meters)
                {
                    bool meterAvailable = available(row.ACCT, row.METER);
                    bool known;
                    availability[row.METER] = availability.TryGetValue(row.METER, out known) ? known && meterAvailable : meterAvailable;
                    all &= meterAvailable;
                }
            }
            return all;
        }
    }
}
