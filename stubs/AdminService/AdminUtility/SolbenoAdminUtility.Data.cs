// Stand-in for the maker's admin service where it looks after the local data of the shipping
// engine: restoring the engine's account data from a backup folder (the GSMSEAccountData.xml list
// of accounts and meters that the engine's backup writes), telling whether the policy grids of an
// account have been downloaded, and the standard cleanup of the admin service's own folders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using PriraVik.Solbeno.AdminService.Entities;
using PriraVik.Solbeno.ShipEngine.Entities;
using EngineFacade = PriraVik.Solbeno.ShipEngine.ShipEngineFacade.ShipEngine;

namespace PriraVik.Solbeno.AdminService.AdminUtility
{
    public partial class SolbenoAdminUtility
    {
        private const string BackupAccountsFileName = "GSMSEAccountData.xml";
        private const int StandardCleanupDays = 45;

        /// <summary>
        /// The grids the Powership download brings for an account.
        /// </summary>
        private static readonly PolicyRequest.PolicyGridOptions[] policyGrids =
        {
            PolicyRequest.PolicyGridOptions.DOCUMENT_DETERMINATION,
            PolicyRequest.PolicyGridOptions.DOCUMENT_FEATURES,
            PolicyRequest.PolicyGridOptions.NUMBER_OF_COPIES
        };

        /// <summary>
        /// Brings the engine's accounts and meters back to those of the backup in backupPath:
        /// meters missing from the engine are set up, meters not in the backup are removed. error
        /// is filled with the outcome.
        /// </summary>
        public ServiceResponse RestoreSOLBENOAccountData(string backupPath, ref Error error)
        {
            Error outcome = RestoreAccounts(backupPath);
            if (error == null)
            {
                error = outcome;
            }
            else
            {
                CopyError(outcome, error);
            }
            return new ServiceResponse(error);
        }

        /// <summary>
        /// True when every policy grid of the account has been downloaded for one of its meters.
        /// </summary>
        public bool AllPolicyGridsPresent(string accountNumber)
        {
            string downloads = Path.Combine(AdminFolder, DownloadsFolderName);
            if (string.IsNullOrWhiteSpace(accountNumber) || !Directory.Exists(downloads))
            {
                return false;
            }
            foreach (string meterFolder in Directory.GetDirectories(downloads, SafeName(accountNumber.Trim()) + "_*"))
            {
                string gridFolder = Path.Combine(meterFolder, AdminDownloadRequest.RequestType.Powership.ToString());
                if (Directory.Exists(gridFolder)
                    && policyGrids.All(grid => Directory.GetFiles(gridFolder, grid + ".*").Any(f => !f.EndsWith(".tmp", StringComparison.OrdinalIgnoreCase) && new FileInfo(f).Length > 0)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the install packages and the unfinished download files older than the
        /// standard age.
        /// </summary>
        public ServiceResponse PerformStandardFSMCleanup()
        {
            List<FileCleanup> standardList = new List<FileCleanup>
            {
                new FileCleanup { PathTypeSelection = FileCleanup.PathType.Absolute, AbsolutePath = Path.Combine(AdminFolder, InstallsFolderName), FilePattern = "*", AgeToRemove = StandardCleanupDays },
                new FileCleanup { PathTypeSelection = FileCleanup.PathType.Absolute, AbsolutePath = Path.Combine(AdminFolder, DownloadsFolderName), FilePattern = "*.tmp", AgeToRemove = 1 }
            };
            try
            {
                return new AdminLogCleanUp.AdminLogCleanUp().OnDemandCleanupList(standardList);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Standard cleanup failed: " + ex.Message));
            }
        }

        private static Error RestoreAccounts(string backupPath)
        {
            if (string.IsNullOrWhiteSpace(backupPath))
            {
                return new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Backup path is required");
            }
            string accountsFile = Path.Combine(backupPath, BackupAccountsFileName);
            List<Account> backedUpAccounts;
            try
            {
                if (!File.Exists(accountsFile))
                {
                    return new Error((int)SeErrorCode.NO_RECORDS_FOUND, "No account data in the backup: " + accountsFile);
                }
                using (FileStream stream = File.OpenRead(accountsFile))
                {
                    backedUpAccounts = (List<Account>)new DataContractSerializer(typeof(List<Account>)).ReadObject(stream);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SerializationException)
            {
                return new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Cannot read " + accountsFile + ": " + ex.Message);
            }
            List<KeyValuePair<string, string>> backedUp = backedUpAccounts.Where(a => !string.IsNullOrWhiteSpace(a.MeterNumber))
                .Select(a => new KeyValuePair<string, string>(a.MeterNumber.Trim(), (a.AccountNumber ?? string.Empty).Trim())).ToList();

            EngineFacade engine = EngineFacade.GetShipEngine();
            Dictionary<string, Account> current = engine.RetrieveAllAccountMeterSettings(new Error())
                .Where(a => a.MeterNumber != null)
                .GroupBy(a => a.MeterNumber.Trim())
                .ToDictionary(g => g.Key, g => g.First());
            HashSet<string> backedUpMeters = new HashSet<string>(backedUp.Select(m => m.Key));
            foreach (Account account in current.Values.Where(a => !backedUpMeters.Contains(a.MeterNumber.Trim())))
            {
                ServiceResponse deleted = engine.DeleteAccountMeter(account);
                if (!deleted.IsOperationOk)
                {
                    return deleted.Error;
                }
            }
            foreach (KeyValuePair<string, string> meter in backedUp)
            {
                Account existing;
                if (current.TryGetValue(meter.Key, out existing) && (existing.AccountNumber ?? string.Empty).Trim() == meter.Value)
                {
                    continue;
                }
                ServiceResponse setUp = engine.SetupAccountMeter(backedUpAccounts.First(a => a.MeterNumber != null && a.MeterNumber.Trim() == meter.Key));
                if (!setUp.IsOperationOk)
                {
                    return setUp.Error;
                }
            }
            return new Error();
        }
    }
}
