using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using EngineEntities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared
{
    /// <summary>
    /// Helpers shared by the server's facades and the client.
    /// </summary>
    public static partial class Utils
    {
        /// <summary>
        /// Reports two list entries that have the same key.
        /// </summary>
        public delegate void DuplicateReport<T>(T first, T second);

        private static readonly Regex EmailPattern = new Regex(
            @"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z]{2,}$",
            RegexOptions.Compiled);

        #region Tracking numbers

        /// <summary>
        /// True for a tracking number the shipping engine gives out: twelve digits whose last
        /// digit is the first eleven taken as a number modulo 7. Temporary numbers ("T" and
        /// digits) and empty values are not valid.
        /// </summary>
        public static bool IsValidTrackingNumber(string trackingNumber)
        {
            if (string.IsNullOrEmpty(trackingNumber))
            {
                return false;
            }
            string number = trackingNumber.Trim();
            if (number.Length != 12 || !number.All(char.IsDigit))
            {
                return false;
            }
            long body = long.Parse(number.Substring(0, 11), CultureInfo.InvariantCulture);
            return body % 7 == number[11] - '0';
        }

        /// <summary>
        /// Gives the shipment a master tracking number and each package a tracking number from the
        /// sender's account and meter, where they have no valid number yet (or always, with
        /// <paramref name="reassign"/>). The first package carries the master number.
        /// </summary>
        public static void CheckAndAssignTrackingNumbers(IApplicationShipEngineC applicationShipEngine, ShippingDataSet shippingDataSet, bool reassign)
        {
            if (applicationShipEngine == null || shippingDataSet == null || shippingDataSet.Shipment.Count == 0 || shippingDataSet.Sender.Count == 0)
            {
                return;
            }
            ShippingDataSet.SenderRow sender = shippingDataSet.Sender[0];
            string account = sender.IsACCTNull() ? null : sender.ACCT;
            string meter = sender.IsMETERNull() ? null : sender.METER;
            ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];

            if (reassign || !IsValidTrackingNumber(shipment.IsMASTER_NBRNull() ? null : shipment.MASTER_NBR))
            {
                string master = applicationShipEngine.GetNextTrackingNumber(account, meter);
                if (!IsValidTrackingNumber(master))
                {
                    throw new PriraVikNoAWBNumberException("No tracking number is available for the shipment.", string.Format(CultureInfo.InvariantCulture, "Account {0}, meter {1}", account, meter), 0);
                }
                shipment.MASTER_NBR = master;
            }

            List<ShippingDataSet.PackageRow> packages = shippingDataSet.Package.Rows.Cast<ShippingDataSet.PackageRow>()
                .Where(p => p.RowState != DataRowState.Deleted).ToList();
            List<ShippingDataSet.PackageRow> needNumber = new List<ShippingDataSet.PackageRow>();
            for (int i = 0; i < packages.Count; i++)
            {
                ShippingDataSet.PackageRow package = packages[i];
                if (i == 0)
                {
                    package.CROSS_NBR = shipment.MASTER_NBR;
                }
                else if (reassign || !IsValidTrackingNumber(package.IsCROSS_NBRNull() ? null : package.CROSS_NBR)
                    || package.CROSS_NBR == shipment.MASTER_NBR)
                {
                    needNumber.Add(package);
                }
            }
            if (needNumber.Count > 0)
            {
                List<string> numbers = applicationShipEngine.GetNextNTrackingNumbers(account, meter, (uint)needNumber.Count);
                if (numbers == null || numbers.Count < needNumber.Count || !numbers.All(IsValidTrackingNumber))
                {
                    throw new PriraVikNoAWBNumberException("Not enough tracking numbers are available for the packages.", string.Format(CultureInfo.InvariantCulture, "Account {0}, meter {1}", account, meter), 0);
                }
                for (int i = 0; i < needNumber.Count; i++)
                {
                    needNumber[i].CROSS_NBR = numbers[i];
                }
            }
        }

        #endregion

        #region Shipments

        /// <summary>
        /// Puts the pallet count of a freight shipment on the engine's shipment; other shipments
        /// carry none.
        /// </summary>
        public static void SetIPFSPallet(IApplicationShipEngineC applicationShipEngine, ShippingDataSet shippingDataSet, EngineEntities.Shipment shipment, UserContext userContext)
        {
            if (shipment == null || shippingDataSet == null || shippingDataSet.Shipment.Count == 0)
            {
                return;
            }
            ShippingDataSet.ShipmentRow row = shippingDataSet.Shipment[0];
            int pallets;
            if (!row.IsFREIGHT_FLAGNull() && row.FREIGHT_FLAG && !row.IsPALLET_COUNTNull()
                && int.TryParse(row.PALLET_COUNT, NumberStyles.Integer, CultureInfo.InvariantCulture, out pallets) && pallets > 0)
            {
                shipment.IPFSPallet = pallets;
            }
            else
            {
                shipment.IPFSPallet = 0;
            }
        }

        /// <summary>
        /// A sender that is not stored in the address book has no meter columns of its own: they
        /// are taken from the default meter. With <paramref name="sameAccountOnly"/> only when the
        /// sender ships on the default meter's account.
        /// </summary>
        public static void RationalizeForSenderNotInDB(ShippingDataSet shippingDataSet, UtilityDataSet.MeterDataTable defaultMeter, bool sameAccountOnly)
        {
            if (shippingDataSet == null || shippingDataSet.Sender.Count == 0 || defaultMeter == null || defaultMeter.Rows.Count == 0)
            {
                return;
            }
            ShippingDataSet.SenderRow sender = shippingDataSet.Sender[0];
            DataRow meter = defaultMeter.Rows[0];
            if (sameAccountOnly && defaultMeter.Columns.Contains("ACCT")
                && !string.Equals(Convert.ToString(meter["ACCT"], CultureInfo.InvariantCulture), sender.IsACCTNull() ? null : sender.ACCT, StringComparison.Ordinal))
            {
                return;
            }
            foreach (DataColumn column in defaultMeter.Columns)
            {
                if (column.ColumnName == "ACCT" || !sender.Table.Columns.Contains(column.ColumnName))
                {
                    continue;
                }
                DataColumn target = sender.Table.Columns[column.ColumnName];
                if (!target.ReadOnly && sender.IsNull(target) && !meter.IsNull(column))
                {
                    sender[target] = meter[column];
                }
            }
        }

        /// <summary>
        /// True when the user may see the entry: users below group level 3 see every entry; the
        /// others see entries visible to all ('A'), to their group ('G') or to themselves ('U').
        /// </summary>
        public static bool VisibleForContext(IModifiable entry, UserContext userContext)
        {
            if (entry == null || userContext == null)
            {
                return false;
            }
            if (userContext.GroupLevel < 3)
            {
                return true;
            }
            if (entry.IsVISIBILITYNull())
            {
                return false;
            }
            switch (entry.VISIBILITY)
            {
                case "A":
                    return true;
                case "G":
                    return !entry.IsGROUPNRNull() && entry.GROUPNR == userContext.GroupId;
                case "U":
                    return !entry.IsUSERIDNull() && string.Equals(entry.USERID, userContext.UserID, StringComparison.Ordinal);
                default:
                    return false;
            }
        }

        /// <summary>
        /// True when the IPD master shipment is still open (status "O").
        /// </summary>
        public static bool IsShipmentOpen(ShippingDataSet.IPDMasterRow master)
        {
            return master != null && !master.IsSHIP_STATNull() && master.SHIP_STAT == "O";
        }

        /// <summary>
        /// The company id of the engine account's default sender, or an empty string.
        /// </summary>
        public static string GetSESenderDefaultCode(EngineEntities.Account account)
        {
            if (account == null || string.IsNullOrEmpty(account.DefaultSenderCode))
            {
                return string.Empty;
            }
            return account.DefaultSenderCode.Trim();
        }

        #endregion

        #region Lists

        /// <summary>
        /// Walks a non-generic enumerator as a typed one.
        /// </summary>
        public static IEnumerator<T> MakeGIter<T>(IEnumerator enumerator)
        {
            while (enumerator.MoveNext())
            {
                yield return (T)enumerator.Current;
            }
        }

        /// <summary>
        /// The list sorted by <paramref name="comparison"/>, each key once: of entries that
        /// compare equal the first is kept and each further one is reported.
        /// </summary>
        public static IEnumerable<T> UniqList<T>(IEnumerable<T> list, Comparison<T> comparison, DuplicateReport<T> reportDuplicate)
        {
            if (list == null)
            {
                yield break;
            }
            List<T> sorted = new List<T>(list);
            // A stable sort keeps the first of equal entries first.
            sorted = sorted.Select((item, index) => new KeyValuePair<int, T>(index, item))
                .OrderBy(p => p, Comparer<KeyValuePair<int, T>>.Create((a, b) => { int c = comparison(a.Value, b.Value); return c != 0 ? c : a.Key.CompareTo(b.Key); }))
                .Select(p => p.Value).ToList();
            bool hasPrevious = false;
            T previous = default(T);
            foreach (T item in sorted)
            {
                if (hasPrevious && comparison(previous, item) == 0)
                {
                    if (reportDuplicate != null)
                    {
                        reportDuplicate(previous, item);
                    }
                    continue;
                }
                hasPrevious = true;
                previous = item;
                yield return item;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// True for a well-formed e-mail address (local part, "@", domain with a top-level part).
        /// </summary>
        public static bool IsValidEmailAddress(string emailAddress)
        {
            return !string.IsNullOrEmpty(emailAddress) && EmailPattern.IsMatch(emailAddress.Trim());
        }

        #endregion

        #region Files and processes

        /// <summary>
        /// The folder of the program's data files: the appSettings key "DataFileLocation", or the
        /// application data path.
        /// </summary>
        public static string DataFileLocation
        {
            get
            {
                string configured = ConfigurationManager.AppSettings["DataFileLocation"];
                return string.IsNullOrEmpty(configured) ? DataAccess.CommonLogic.Utils.ApplicationDataPath : configured;
            }
        }

        /// <summary>
        /// The folder of the shipping engine's business process logs (appSettings key
        /// "LogFolderBP"), or an empty string when none is configured.
        /// </summary>
        public static string GetLogFolderBP(out bool isRelative)
        {
            string folder = ConfigurationManager.AppSettings["LogFolderBP"] ?? string.Empty;
            isRelative = !Path.IsPathRooted(folder);
            return folder;
        }

        /// <summary>
        /// The folder of the transmission logs (appSettings key "LogFolderTL") and the age in days
        /// after which its files are removed (key "LogFolderTLAge", 45 by default), or an empty
        /// string when no folder is configured.
        /// </summary>
        public static string GetLogFolderTL(out int ageToRemove, out bool isRelative)
        {
            string folder = ConfigurationManager.AppSettings["LogFolderTL"] ?? string.Empty;
            if (!int.TryParse(ConfigurationManager.AppSettings["LogFolderTLAge"], NumberStyles.Integer, CultureInfo.InvariantCulture, out ageToRemove) || ageToRemove <= 0)
            {
                ageToRemove = 45;
            }
            isRelative = !Path.IsPathRooted(folder);
            return folder;
        }

        /// <summary>
        /// True while an installer ("setup" or the Windows installer) runs on this machine.
        /// </summary>
        public static bool SetupRunning()
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    string name = process.ProcessName;
                    if (name.Equals("setup", StringComparison.OrdinalIgnoreCase)
                        || name.Equals("msiexec", StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The process has ended meanwhile.
                }
                finally
                {
                    process.Dispose();
                }
            }
            return false;
        }

        #endregion
    }
}
