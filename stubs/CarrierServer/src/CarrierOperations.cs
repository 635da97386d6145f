// Stand-in for the carrier's own servers: the operations the admin service posts to them
// (stubs/AdminService/CarrierServer/CarrierServerClient.cs) and the shipping engine's uploads, each answered from its request and
// the carrier's data folder. Only a registered account and meter gets downloads; the air waybill
// range (the Meter download) is a new block of numbers at each download, every other download the
// files the carrier publishes for its type, the Ntn download with the meter's range beside them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using PriraVik.Solbeno.AdminService.CarrierServer;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.CarrierServer
{
    internal sealed class CarrierOperations
    {
        internal const string RangeFileName = "awbrange.txt";

        private readonly CarrierData data;

        internal CarrierOperations(CarrierData data)
        {
            this.data = data;
        }

        /// <summary>
        /// The reply of the operation to the request in body; null for an unknown operation.
        /// </summary>
        internal CarrierReply Perform(string operation, Stream body)
        {
            switch (operation)
            {
                case "RegisterNewMeter":
                    return RegisterNewMeter(Read<AutoConfigRequest>(body));
                case "ListAvailableDownloads":
                    return ListAvailableDownloads(Read<List<ServiceRequest>>(body));
                case "ListAvailableInstalls":
                    return ListAvailableInstalls(Read<List<AdminInstallInfo>>(body));
                case "ProcessDownloadRequest":
                    return ProcessDownloadRequest(Read<DownloadOrder>(body));
                case "DownloadInstall":
                    return DownloadInstall(Read<AdminInstallInfo>(body));
                case "QueueSoftwareNotification":
                    SoftwareNotification notification = Read<SoftwareNotification>(body);
                    return Queue(notification == null || string.IsNullOrWhiteSpace(notification.InstallID) ? Missing("Install id") : null, "QUEUE", "SoftwareNotification", notification);
                case "QueueAutoConfig":
                    AutoConfigRequest config = Read<AutoConfigRequest>(body);
                    return Queue(NotRegistered(config?.Account), "QUEUE", "AutoConfig", config);
                case "SendEULANotification":
                    EulaNotice notice = Read<EulaNotice>(body);
                    Error error = NotRegistered(notice?.Account)
                        ?? (notice.EulaInformation == null || string.IsNullOrWhiteSpace(notice.EulaInformation.EULAVersion) ? Missing("EULA version") : null);
                    return Queue(error, "EULA", notice?.Account?.AccountNumber, notice);
                case "Upload":
                    ShipmentUpload upload = Read<ShipmentUpload>(body);
                    return Queue(NotRegistered(upload?.Account) ?? (string.IsNullOrWhiteSpace(upload.Master) ? Missing("Master tracking number") : null), "UPLOADS", upload?.Master, upload);
                default:
                    return null;
            }
        }

        private static T Read<T>(Stream body)
        {
            return (T)new DataContractSerializer(typeof(T)).ReadObject(body);
        }

        private static Error Missing(string what)
        {
            return new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, what + " is required");
        }

        /// <summary>
        /// The error for an account and meter that the carrier has not registered; null when it has.
        /// </summary>
        private Error NotRegistered(Account account)
        {
            if (account == null || string.IsNullOrWhiteSpace(account.AccountNumber))
            {
                return Missing("Account number");
            }
            return data.IsRegistered(account) ? null
                : new Error((int)SeErrorCode.ACCOUNT_NOT_FOUND, string.Format("Meter {0} is not registered for account {1}", account.MeterNumber, account.AccountNumber));
        }

        private static CarrierReply<T> Reply<T>(Error error, T result)
        {
            return new CarrierReply<T> { Error = error ?? new Error(), Result = error == null ? result : default(T) };
        }

        /// <summary>
        /// An account of six to twelve digits with the company and country of its party gets a
        /// new meter.
        /// </summary>
        private CarrierReply RegisterNewMeter(AutoConfigRequest request)
        {
            Account account = request?.Account;
            string number = account?.AccountNumber?.Trim() ?? string.Empty;
            Error error = null;
            if (number.Length == 0)
            {
                error = Missing("Account number");
            }
            else if (number.Length < 6 || number.Length > 12 || !number.All(char.IsDigit))
            {
                error = new Error((int)SeErrorCode.INVALID_ACCOUNT, "Account number " + number + " is not an account of the carrier");
            }
            else if (account.Address == null || string.IsNullOrWhiteSpace(account.Address.Company))
            {
                error = Missing("Company");
            }
            else if (string.IsNullOrWhiteSpace(account.Address.CountryCode) || account.Address.CountryCode.Trim().Length != 2)
            {
                error = new Error((int)SeErrorCode.INVALID_COUNTRY, "Country code " + account.Address.CountryCode);
            }
            else
            {
                data.Register(request);
            }
            return Reply(error, request);
        }

        /// <summary>
        /// For each registered account and meter: its air waybill range and each published download.
        /// </summary>
        private CarrierReply ListAvailableDownloads(List<ServiceRequest> requests)
        {
            List<Account> accounts = (requests ?? new List<ServiceRequest>()).Select(r => r?.Account).Where(a => data.IsRegistered(a)).ToList();
            if (accounts.Count == 0)
            {
                return Reply<RequestAvailableList>(NotRegistered(requests?.Select(r => r?.Account).FirstOrDefault(a => a != null)) ?? Missing("Account"), null);
            }
            RequestAvailableList available = new RequestAvailableList();
            string downloads = data.Folder("DOWNLOADS");
            List<AdminDownloadRequest.RequestType> types = new List<AdminDownloadRequest.RequestType> { AdminDownloadRequest.RequestType.Meter };
            if (Directory.Exists(downloads))
            {
                foreach (string folder in Directory.GetDirectories(downloads).Where(d => Directory.GetFiles(d).Length > 0))
                {
                    AdminDownloadRequest.RequestType type;
                    if (Enum.TryParse(Path.GetFileName(folder), out type) && !types.Contains(type))
                    {
                        types.Add(type);
                    }
                }
            }
            foreach (Account account in accounts)
            {
                available.DownloadList.AddRange(types.Select(t => new AdminDownloadRequest(account, t) { DownloadStatus = AdminDownloadRequest.DownloadState.Ready }));
            }
            return Reply(null, available);
        }

        /// <summary>
        /// The install packages of the folder that the carrier describes (INSTALLS/<install id>.txt: the
        /// version, the account and meter it is for, source system, package type and priority), but
        /// those already installed: so known to the caller or reported by a software notification.
        /// </summary>
        private CarrierReply ListAvailableInstalls(List<AdminInstallInfo> known)
        {
            InstallInfoList available = new InstallInfoList();
            string installs = data.Folder("INSTALLS");
            HashSet<string> installed = data.InstalledIds();
            if (Directory.Exists(installs))
            {
                foreach (string folder in Directory.GetDirectories(installs).Where(d => Directory.GetFiles(d).Length > 0).OrderBy(d => d, StringComparer.Ordinal))
                {
                    string id = Path.GetFileName(folder);
                    Dictionary<string, string> about = CarrierData.Fields(folder + ".txt");
                    if (about == null || installed.Contains(id)
                        || (known ?? new List<AdminInstallInfo>()).Any(i => i != null && i.InstallID == id && i.DownloadStatus == AdminInstallInfo.DownloadState.SUCCESS))
                    {
                        continue;
                    }
                    AdminInstallInfo.InstallPriority priority;
                    available.InstallList.Add(new AdminInstallInfo
                    {
                        Account = new Account { AccountNumber = CarrierData.Field(about, "AccountNumber"), MeterNumber = CarrierData.Field(about, "MeterNumber") },
                        InstallID = id,
                        DisplayName = id,
                        Description = string.Join(", ", Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)),
                        SoftwareVersion = CarrierData.Field(about, "SoftwareVersion"),
                        DSSystem = CarrierData.Field(about, "DSSystem"),
                        PackageType = CarrierData.Field(about, "PackageType"),
                        Priority = Enum.TryParse(CarrierData.Field(about, "Priority"), true, out priority) ? priority : AdminInstallInfo.InstallPriority.OPTIONAL,
                        DownloadStatus = AdminInstallInfo.DownloadState.Ready
                    });
                }
            }
            return Reply(null, available);
        }

        private CarrierReply ProcessDownloadRequest(DownloadOrder order)
        {
            AdminDownloadRequest request = order?.Request;
            Error error = request == null ? Missing("Download request") : NotRegistered(request.Account);
            if (error != null)
            {
                return Reply<List<PackageFile>>(error, null);
            }
            Account account = request.Account;
            if (request.DownloadType == AdminDownloadRequest.RequestType.Meter)
            {
                return Reply(null, new List<PackageFile> { RangeFile(account, data.NewRange(account)) });
            }
            List<PackageFile> files = Files(Path.Combine(data.Folder("DOWNLOADS"), request.DownloadType.ToString()),
                string.Format("No {0} data for account {1} meter {2}", request.DownloadType, account.AccountNumber, account.MeterNumber), out error);
            if (request.DownloadType == AdminDownloadRequest.RequestType.Ntn)
            {
                // The Ntn download carries the meter's own air waybill range beside the published data.
                files.Add(RangeFile(account, data.MeterRange(account)));
                error = null;
            }
            return Reply(error, files);
        }

        /// <summary>
        /// The air waybill range file of the meter: account/meter, the first and the last number of the block.
        /// </summary>
        private static PackageFile RangeFile(Account account, long start)
        {
            string line = account.AccountNumber.Trim() + "/" + account.MeterNumber.Trim() + "\t" + start.ToString(CultureInfo.InvariantCulture) + "\t"
                + (start + CarrierData.RangeSize - 1).ToString(CultureInfo.InvariantCulture) + "\n";
            return new PackageFile { Name = RangeFileName, Content = Encoding.UTF8.GetBytes(line) };
        }

        private CarrierReply DownloadInstall(AdminInstallInfo install)
        {
            if (install == null || string.IsNullOrWhiteSpace(install.InstallID))
            {
                return Reply<List<PackageFile>>(Missing("Install id"), null);
            }
            Error error;
            List<PackageFile> files = Files(Path.Combine(data.Folder("INSTALLS"), CarrierData.Safe(install.InstallID)), "No install " + install.InstallID, out error);
            return Reply(error, files);
        }

        /// <summary>
        /// The files of the folder; error says what is missing when it holds none.
        /// </summary>
        private static List<PackageFile> Files(string folder, string missing, out Error error)
        {
            List<PackageFile> files = Directory.Exists(folder)
                ? Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal).Select(f => new PackageFile { Name = Path.GetFileName(f), Content = File.ReadAllBytes(f) }).ToList()
                : new List<PackageFile>();
            error = files.Count == 0 ? new Error((int)SeErrorCode.NO_RECORDS_FOUND, missing) : null;
            return files;
        }

        private CarrierReply Queue(Error error, string folder, string kind, object message)
        {
            if (error == null)
            {
                data.Store(folder, kind, message);
            }
            return new CarrierReply { Error = error ?? new Error() };
        }

        /// <summary>
        /// What the data folder holds, a section per folder.
        /// </summary>
        internal string Listing()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Carrier data in " + data.Root);
            foreach (string section in new[] { "METERS", "DOWNLOADS", "INSTALLS", "QUEUE", "EULA" })
            {
                text.AppendLine(section + ":");
                string folder = data.Folder(section);
                if (Directory.Exists(folder))
                {
                    foreach (string entry in Directory.GetFileSystemEntries(folder).OrderBy(e => e, StringComparer.Ordinal))
                    {
                        text.AppendLine("  " + Path.GetFileName(entry));
                    }
                }
            }
            string ranges = Path.Combine(data.Root, "RANGES.txt");
            text.AppendLine("RANGES:");
            if (File.Exists(ranges))
            {
                foreach (string line in File.ReadAllLines(ranges))
                {
                    text.AppendLine("  " + line);
                }
            }
            return text.ToString();
        }
    }
}
