// Stand-in for the shipping engine facade: validation, service/country/city lists, rating, routing, label buffers,
// tracking numbers, account/meter settings and uploads, computed from the inputs and from the small reference data
// and the state the stand-in holds (the accounts and meters and the tracking number counters in files of the data
// folder; no carrier server is reached).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        private static readonly object sync = new object();
        private static ShipEngine instance;

        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly Dictionary<string, long> nextTrackingNumber = LoadTrackingNumbers();
        private readonly Dictionary<string, Shipment> shipments = new Dictionary<string, Shipment>();
        private readonly Dictionary<string, ETD_UploadStatus> etdStatus = new Dictionary<string, ETD_UploadStatus>();
        private readonly HashSet<string> futureDayUpload = new HashSet<string>();
        private readonly List<StatusMessagePublished_Delegate> commSubscribers = new List<StatusMessagePublished_Delegate>();
        private int cycle = 1;
        private bool revEngineRunning;

        public static ShipEngine GetShipEngine()
        {
            lock (sync) { return instance ?? (instance = new ShipEngine()); }
        }

        #region helpers
        private static Error Ok() { return new Error(); }
        private static Error Fail(SeErrorCode code, string message) { return new Error((int)code, message); }
        private static Error Missing(string field) { return Fail(SeErrorCode.REQUIRED_FIELD_MISSING, field + " is required"); }
        private static string Key(string account, string meter) { return (account ?? "").Trim() + "/" + (meter ?? "").Trim(); }

        private static Error CheckAddress(Address address, string what)
        {
            if (address == null) return Missing(what);
            if (string.IsNullOrWhiteSpace(address.CountryCode)) return Missing(what + " country");
            ReferenceData.CountryRow country = ReferenceData.FindCountry(address.CountryCode);
            if (country == null) return Fail(SeErrorCode.INVALID_COUNTRY, address.CountryCode);
            if (string.IsNullOrWhiteSpace(address.City)) return Missing(what + " city");
            if (string.IsNullOrWhiteSpace(address.Addr1)) return Missing(what + " address line 1");
            return Ok();
        }

        private static Error CheckShipment(Shipment shipment)
        {
            if (shipment == null) return Missing("Shipment");
            if (shipment.Account == null || string.IsNullOrWhiteSpace(shipment.Account.AccountNumber)) return Missing("Account number");
            if (string.IsNullOrWhiteSpace(shipment.ServiceCode)) return Missing("Service");
            Svc svc = ReferenceData.FindService(shipment.ServiceCode);
            if (svc == null) return Fail(SeErrorCode.INVALID_SERVICE, shipment.ServiceCode);
            Error error = CheckAddress(shipment.Sender?.Address ?? shipment.Account.Address, "Sender");
            if (!error.IsNone) return error;
            error = CheckAddress(shipment.Recipient?.Address, "Recipient");
            if (!error.IsNone) return error;
            if (shipment.ListPackage.Count == 0 || shipment.ListPackage.Any(p => p.ActualWeight <= 0)) return Missing("Package weight");
            return Ok();
        }

        private static double TotalWeight(Shipment shipment)
        {
            return shipment.ListPackage.Sum(p => Math.Max(p.ActualWeight, p.DimWeight));
        }

        private static bool IsInternational(Shipment shipment)
        {
            string from = (shipment.Sender?.Address ?? shipment.Account?.Address)?.CountryCode;
            string to = shipment.Recipient?.Address?.CountryCode;
            return from != null && to != null && !string.Equals(from, to, StringComparison.OrdinalIgnoreCase);
        }

        private static Svc ServiceOf(Shipment shipment) { return ReferenceData.FindService(shipment?.ServiceCode); }

        private static string CurrencyOf(string countryCode) { return ReferenceData.FindCountry(countryCode)?.Currency ?? "USD"; }

        /// <summary>
        /// Rate of one piece: billed weight is the greater of actual and dimensional weight, up to the next half unit; the base
        /// charge is a charge by service plus a charge per kilogram, doubled abroad; fuel is charged at 12.5% of the base.
        /// </summary>
        private static PackageRate RatePiece(Svc svc, Package package, WeightUnits unit, bool international, string currency)
        {
            bool freight = svc.ServiceCategory == "freight";
            double billed = Math.Max(Math.Ceiling(Math.Max(package.ActualWeight, package.DimWeight) * 2) / 2, 0.5);
            double kilos = unit == WeightUnits.POUNDS ? billed * 0.45359237 : billed;
            double charge = (freight ? 80 : 12) + (freight ? 1.5 : 3.2) * kilos;
            PackageRate rate = new PackageRate
            {
                CurrencyCode = currency, BilledWeight = billed, DimUsed = package.DimWeight > package.ActualWeight,
                BaseChargeAmt = Math.Round(international ? charge * 2 : charge, 2)
            };
            rate.Surcharges.Add(new Surcharge { Code = "FUEL", Description = "Fuel surcharge", Amount = Math.Round(rate.BaseChargeAmt * 0.125, 2) });
            return rate;
        }

        /// <summary>Totals of a rate: surcharges, the charge before discounts and the net charge after them.</summary>
        private static void TotalRate(PackageRate rate)
        {
            rate.TotalSurchargeAmt = Math.Round(rate.Surcharges.Sum(s => s.Amount), 2);
            rate.TotalCharge = Math.Round(rate.BaseChargeAmt + rate.TotalSurchargeAmt, 2);
            rate.NetChargeAmt = Math.Round(rate.TotalCharge - rate.DiscountAmt - rate.EarnedDiscountAmt - rate.BonusDiscountAmt, 2);
        }

        /// <summary>
        /// Rate of a whole shipment: every piece's charges, the surcharges of the special services the shipment asks for,
        /// and the discounts it earns (5% of the base from 50 kg or 110 lb billed, 3% for shipper-paid account customers,
        /// 2% from five pieces).
        /// </summary>
        private static PackageRate RateShipment(Shipment shipment, List<PackageRate> pieces, string currency)
        {
            PackageRate total = new PackageRate
            {
                CurrencyCode = currency, BilledWeight = pieces.Sum(r => r.BilledWeight), DimUsed = pieces.Any(r => r.DimUsed),
                BaseChargeAmt = Math.Round(pieces.Sum(r => r.BaseChargeAmt), 2)
            };
            total.Surcharges.Add(new Surcharge { Code = "FUEL", Description = "Fuel surcharge", Amount = Math.Round(pieces.Sum(r => r.Surcharges.Sum(s => s.Amount)), 2) });
            SplSvcOptions options = shipment.SplSvcOptions ?? new SplSvcOptions();
            if (options.HasDryIce) total.Surcharges.Add(new Surcharge { Code = "DRY_ICE", Description = "Dry ice", Amount = 25 });
            if (options.HasNonstandardContainer) total.Surcharges.Add(new Surcharge { Code = "NONSTD", Description = "Non-standard container", Amount = 20 });
            if (options.HasCOD)
                total.Surcharges.Add(new Surcharge { Code = "COD", Description = "Cash on delivery", Amount = Math.Round(Math.Max(8, 0.02 * (options.CodInfo?.Amount ?? 0)), 2) });
            if (options.HasDIA) total.Surcharges.Add(new Surcharge { Code = "DIA", Description = "Delivery and return", Amount = 6 });
            if (options.SignatureService != SplSvcOptions.SignatureServiceType.NO_SIGNATURE_REQUIRED)
                total.Surcharges.Add(new Surcharge { Code = "SIGNATURE", Description = "Signature on delivery", Amount = 3.5 });
            if (shipment.Recipient != null && shipment.Recipient.Residential)
                total.Surcharges.Add(new Surcharge { Code = "RESI", Description = "Residential delivery", Amount = 4.5 });
            if (total.BilledWeight >= (shipment.WeightType == WeightUnits.POUNDS ? 110 : 50)) total.DiscountAmt = Math.Round(total.BaseChargeAmt * 0.05, 2);
            if ((shipment.Payment == null || shipment.Payment.Type == Payment.PaymentType.SENDER) && shipment.Account != null && !shipment.Account.IsCashOnly)
                total.EarnedDiscountAmt = Math.Round(total.BaseChargeAmt * 0.03, 2);
            if (shipment.ListPackage.Count >= 5) total.BonusDiscountAmt = Math.Round(total.BaseChargeAmt * 0.02, 2);
            TotalRate(total);
            return total;
        }

        private void Publish(string text)
        {
            foreach (StatusMessagePublished_Delegate subscriber in commSubscribers.ToArray()) subscriber(text);
        }

        private string NewTrackingNumber(string account, string meter)
        {
            lock (sync)
            {
                string key = Key(account, meter);
                long next;
                if (!nextTrackingNumber.TryGetValue(key, out next))
                {
                    // Each meter gets its own range, derived from the meter number.
                    long seed = Math.Abs((long)(meter ?? "0").Aggregate(17, (h, c) => h * 31 + c)) % 9000 + 1000;
                    next = seed * 100000000L;
                }
                long stored;
                if (LoadTrackingNumbers().TryGetValue(key, out stored) && stored > next) next = stored;
                nextTrackingNumber[key] = next + 1;
                SaveTrackingNumbers();
                long body = next % 100000000000L;
                return body.ToString("00000000000", CultureInfo.InvariantCulture) + (body % 7).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The file that keeps the next tracking number of each account and meter across restarts, in the data folder of
        /// the installation (the DataFileLocation setting, else the machine-wide application-data folder).
        /// </summary>
        private static string TrackingNumberFile
        {
            get
            {
                string root = ConfigurationManager.AppSettings["DataFileLocation"];
                if (string.IsNullOrWhiteSpace(root))
                    root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "PriraVik", "GSMW");
                return Path.Combine(root.Trim(), "ShipEngine", "trackingnumbers.txt");
            }
        }

        private static Dictionary<string, long> LoadTrackingNumbers()
        {
            Dictionary<string, long> numbers = new Dictionary<string, long>();
            string file = TrackingNumberFile;
            if (!File.Exists(file)) return numbers;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split('\t');
                long next;
                if (parts.Length == 2 && long.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out next)) numbers[parts[0]] = next;
            }
            return numbers;
        }

        /// <summary>
        /// Writes the counters, each the higher of this engine's and the file's, as another program on the machine may
        /// draw numbers too, except the one of a range just set, which is written as it is; the caller holds the lock.
        /// </summary>
        private void SaveTrackingNumbers(string rangeSet = null)
        {
            string file = TrackingNumberFile;
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Dictionary<string, long> numbers = LoadTrackingNumbers();
            foreach (KeyValuePair<string, long> number in nextTrackingNumber)
            {
                long stored;
                if (!numbers.TryGetValue(number.Key, out stored) || stored < number.Value || number.Key == rangeSet) numbers[number.Key] = number.Value;
            }
            string temporary = file + "." + System.Diagnostics.Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture) + ".new";
            File.WriteAllLines(temporary, numbers.Select(n => n.Key + "\t" + n.Value.ToString(CultureInfo.InvariantCulture)));
            if (File.Exists(file)) File.Replace(temporary, file, null);
            else File.Move(temporary, file);
        }

        private static bool IsValidTrackingNumber(string number)
        {
            if (string.IsNullOrEmpty(number) || number.Length != 12 || !number.All(char.IsDigit)) return false;
            long body = long.Parse(number.Substring(0, 11), CultureInfo.InvariantCulture);
            return body % 7 == number[11] - '0';
        }
        #endregion

        #region account and meter
        public ServiceResponse SetupAccountMeter(Account account)
        {
            if (account == null || string.IsNullOrWhiteSpace(account.AccountNumber)) return new ServiceResponse(Missing("Account number"));
            if (string.IsNullOrWhiteSpace(account.MeterNumber)) return new ServiceResponse(Missing("Meter number"));
            lock (sync) { accounts[account.MeterNumber.Trim()] = account.Clone(); SaveAccounts(); }
            return new ServiceResponse();
        }

        public ServiceResponse ModifyAccountMeter(Account account)
        {
            lock (sync)
            {
                if (account == null || account.MeterNumber == null || !accounts.ContainsKey(account.MeterNumber.Trim()))
                    return new ServiceResponse(Fail(SeErrorCode.ACCOUNT_NOT_FOUND, account?.MeterNumber));
            }
            return SetupAccountMeter(account);
        }

        public ServiceResponse DeleteAccountMeter(Account account)
        {
            lock (sync)
            {
                if (account == null || account.MeterNumber == null || !accounts.Remove(account.MeterNumber.Trim()))
                    return new ServiceResponse(Fail(SeErrorCode.ACCOUNT_NOT_FOUND, account?.MeterNumber));
                SaveAccounts();
                return new ServiceResponse();
            }
        }

        public bool IsMeterDeletionAllowed(string meter, string account, out Error error)
        {
            Account found = RetrieveAccountMeterSettings(meter, account, error = new Error());
            if (found == null) return false;
            // A master meter with other meters on the same account cannot go first.
            lock (sync) { return !found.IsMaster || accounts.Values.Count(a => a.AccountNumber == found.AccountNumber) == 1; }
        }

        public Account RetrieveAccountMeterSettings(string meterNumber, string accountNumber, Error error)
        {
            Account account;
            lock (sync) { accounts.TryGetValue((meterNumber ?? "").Trim(), out account); }
            if (account == null || (!string.IsNullOrEmpty(accountNumber) && account.AccountNumber != accountNumber.Trim()))
            {
                if (error != null) { error.Code = (int)SeErrorCode.ACCOUNT_NOT_FOUND; error.Type = Error.ErrorType.Error; error.Message = Key(accountNumber, meterNumber); }
                return null;
            }
            return account.Clone();
        }

        public List<Account> RetrieveAllAccountMeterSettings(Error error)
        {
            lock (sync) { return accounts.Values.Select(a => a.Clone()).OrderBy(a => a.AccountNumber).ToList(); }
        }

        public ServiceResponse ValidateAccountNumber(string accountNumber)
        {
            if (string.IsNullOrWhiteSpace(accountNumber)) return new ServiceResponse(Missing("Account number"));
            string digits = accountNumber.Trim();
            return digits.Length >= 6 && digits.Length <= 12 && digits.All(char.IsDigit)
                ? new ServiceResponse() : new ServiceResponse(Fail(SeErrorCode.INVALID_ACCOUNT, accountNumber));
        }

        public bool SetFutureDayUpload(string accountNumber, string meterNumber, bool allow)
        {
            Account account = RetrieveAccountMeterSettings(meterNumber, accountNumber, new Error());
            if (account == null) return false;
            lock (sync)
            {
                accounts[account.MeterNumber].AllowFutureDayUpload = allow;
                SaveAccounts();
                if (allow) futureDayUpload.Add(Key(accountNumber, meterNumber)); else futureDayUpload.Remove(Key(accountNumber, meterNumber));
            }
            return true;
        }

        public CustomerDataResponse GetCustData(CustomerData request)
        {
            Account account = RetrieveAccountMeterSettings(request?.MeterNumber, request?.AccountNumber, new Error());
            if (account == null) return new CustomerDataResponse { Error = Fail(SeErrorCode.ACCOUNT_NOT_FOUND, request?.AccountNumber) };
            return new CustomerDataResponse
            {
                CustomerData = new CustomerData
                {
                    AccountNumber = account.AccountNumber, MeterNumber = account.MeterNumber,
                    TrRateCurrency = account.RatingCurrency ?? CurrencyOf(account.Address?.CountryCode)
                }
            };
        }
        #endregion
    }
}
