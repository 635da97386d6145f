// Stand-in for the shipping engine facade: day close, upload cycles, download/restart requests and engine services,
// kept as in-memory state of the stand-in (no carrier server is reached); the routing file and the downloads are read from the data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        private readonly HashSet<string> uploaded = new HashSet<string>();

        private List<Shipment> OpenShipments(Account account)
        {
            lock (sync)
            {
                return shipments.Where(s => !uploaded.Contains(s.Key) && (account == null || s.Value.Account.AccountNumber == account.AccountNumber))
                    .Select(s => s.Value).ToList();
            }
        }

        public RevenueServiceResponse RetrieveShipmentCounts(Account account, Shipment.CarrierType carrier, CloseInfo.closeType closeType)
        {
            List<Shipment> open = OpenShipments(account).Where(s => closeType != CloseInfo.closeType.IPDomOnly || !s.IsIntl)
                .Where(s => closeType != CloseInfo.closeType.IPIntlOnly || s.IsIntl).ToList();
            return new RevenueServiceResponse { ShipmentCount = open.Count, PackageCount = open.Sum(s => s.ListPackage.Count), anyCycleToClose = open.Count > 0 };
        }

        private RevenueServiceResponse Close(RevenueServiceRequest request, bool closeCycle)
        {
            if (request == null || request.AccountList == null || request.AccountList.Count == 0) return new RevenueServiceResponse(Missing("Account"));
            RevenueServiceResponse response = new RevenueServiceResponse();
            foreach (Account account in request.AccountList)
            {
                List<Shipment> open = OpenShipments(account);
                lock (sync)
                {
                    foreach (Shipment shipment in open)
                    {
                        string master = shipment.MasterTrackingNumber.TrackingNbr;
                        uploaded.Add(master);
                        RevenueServiceResponse.UploadInfo info = new RevenueServiceResponse.UploadInfo { ETDUploadStatus = (int)ETD_UploadStatus.Uploaded, ETDUploadMesg = "Uploaded" };
                        info.PackageUploadStatus.AddRange(shipment.ListPackage.Select(p => new RevenueServiceResponse.PackageUploadInfo
                        {
                            PacakgeTrackingNumber = p.TrackingNumber?.TrackingNbr,
                            PackageUploadStatus = (int)(closeCycle ? Package.UploadStatus.CloseAndUpload_SUCCESS : Package.UploadStatus.UploadOnly_SUCCESS)
                        }));
                        response.TrackingNbrAndStatusTable[master] = info;
                    }
                    response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus
                    {
                        Account = account, Cycle = cycle.ToString(), Status = open.Count > 0 ? RevenueServiceResponse.RevStatus.Uploaded : RevenueServiceResponse.RevStatus.NotStarted
                    });
                }
                response.ShipmentCount += open.Count;
                response.PackageCount += open.Sum(s => s.ListPackage.Count);
            }
            if (closeCycle) lock (sync) { cycle++; }
            request.CallBack?.Invoke(response);
            return response;
        }

        public RevenueServiceResponse CloseMeter(RevenueServiceRequest request) { return Close(request, !request?.UploadOnly ?? true); }
        public RevenueServiceResponse DemandUpload(RevenueServiceRequest request) { return Close(request, false); }

        public void beginPSDUforSOLBENO(RevenueServiceRequest request)
        {
            ThreadPool.QueueUserWorkItem(state => Close(request, false));
        }

        public RevenueServiceResponse CheckCloseStatus(RevenueServiceRequest request)
        {
            RevenueServiceResponse response = new RevenueServiceResponse();
            foreach (Account account in request?.AccountList ?? new List<Account>())
            {
                RevenueServiceResponse counts = RetrieveShipmentCounts(account, Shipment.CarrierType.PriraVik, request.typeOfClose);
                response.ShipmentCount += counts.ShipmentCount;
                response.PackageCount += counts.PackageCount;
                response.anyCycleToClose |= counts.anyCycleToClose;
                response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus { Account = account, Cycle = cycle.ToString(), Status = counts.anyCycleToClose ? RevenueServiceResponse.RevStatus.NotStarted : RevenueServiceResponse.RevStatus.Closed });
            }
            lock (sync) { response.anyPendingETDDocstoUpload = etdStatus.Values.Any(s => s == ETD_UploadStatus.NOT_UPLOADED); }
            return response;
        }

        public RevenueServiceResponse CheckDemandUploadStatus(RevenueServiceRequest request) { return CheckCloseStatus(request); }
        public RevenueServiceResponse GetTheNumberOfFilesToBeUploaded(RevenueServiceRequest request) { return CheckCloseStatus(request); }

        public RevenueServiceResponse GetUploadStatus(Account account, string cycleNumber)
        {
            int asked;
            RevenueServiceResponse response = new RevenueServiceResponse();
            RevenueServiceResponse.RevStatus status = !int.TryParse(cycleNumber, out asked) ? RevenueServiceResponse.RevStatus.Failed
                : asked < cycle ? RevenueServiceResponse.RevStatus.Uploaded : RevenueServiceResponse.RevStatus.NotStarted;
            response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus { Account = account, Cycle = cycleNumber, Status = status });
            if (status == RevenueServiceResponse.RevStatus.Failed) response.Error = Fail(SeErrorCode.REQUIRED_FIELD_MISSING, "Cycle number");
            return response;
        }

        private static RevenueServiceResponse CopyFiles(string from, string to)
        {
            if (string.IsNullOrWhiteSpace(from) || !Directory.Exists(from)) return new RevenueServiceResponse(Missing("Directory"));
            Directory.CreateDirectory(to);
            int count = 0;
            foreach (string file in Directory.GetFiles(from)) { File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true); count++; }
            return new RevenueServiceResponse { PackageCount = count };
        }

        private static string UploadDirectory { get { return Path.Combine(Path.GetTempPath(), "ShipEngineUpload"); } }

        public RevenueServiceResponse CopyFilesToUploadDirectory(string directory) { return CopyFiles(directory, UploadDirectory); }
        public RevenueServiceResponse CopyFilesFromUploadDirectory(string directory)
        {
            Directory.CreateDirectory(UploadDirectory);
            return CopyFiles(UploadDirectory, directory);
        }

        public ServiceResponse RestartRevService(RevenueServiceRequest request)
        {
            lock (sync) { revEngineRunning = true; }
            return new ServiceResponse();
        }

        public bool isRevengineRunning() { lock (sync) { return revEngineRunning; } }

        public ServiceResponse RestartRateAndRouteServices(string root, string user, string password, AdminDownloadRequest.RequestType type)
        {
            return RestartRateAndRouteServices(root, user, password, type, false);
        }

        /// <summary>
        /// Loads what the admin service has downloaded (ADMINSERVICE/DOWNLOADS/&lt;account&gt;_&lt;meter&gt;/&lt;type&gt; beside the
        /// engine's data folder): for routing the newest Ursa download's ursa.dat when it is newer than the engine's, for an
        /// account or meter each Meter download's air waybill range (awbrange.txt: account/meter, first and last number)
        /// whose meter's counter lies outside it.
        /// </summary>
        public ServiceResponse RestartRateAndRouteServices(string root, string user, string password, AdminDownloadRequest.RequestType type, bool reconcile)
        {
            Publish("Restarting rate and route services: " + type);
            string downloads = Path.Combine(Path.GetDirectoryName(DataDirectory), "ADMINSERVICE", "DOWNLOADS");
            if (!Directory.Exists(downloads)) return new ServiceResponse();
            if (type == AdminDownloadRequest.RequestType.Ursa || type == AdminDownloadRequest.RequestType.RateAndRouteData || type == AdminDownloadRequest.RequestType.All)
            {
                FileInfo newest = Directory.GetDirectories(downloads).Select(d => new FileInfo(Path.Combine(d, "Ursa", "ursa.dat")))
                    .Where(f => f.Exists).OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
                string ursa = Path.Combine(DataDirectory, "ursa.dat");
                if (newest != null && (!File.Exists(ursa) || File.GetLastWriteTimeUtc(ursa) < newest.LastWriteTimeUtc))
                {
                    Directory.CreateDirectory(DataDirectory);
                    File.Copy(newest.FullName, ursa, true);
                    File.SetLastWriteTimeUtc(ursa, DateTime.UtcNow);
                }
            }
            if (type == AdminDownloadRequest.RequestType.Account || type == AdminDownloadRequest.RequestType.Meter || type == AdminDownloadRequest.RequestType.All)
            {
                foreach (string file in Directory.GetDirectories(downloads).Select(d => Path.Combine(d, "Meter", "awbrange.txt")).Where(File.Exists))
                {
                    string[] range = File.ReadAllText(file).Trim().Split('\t');
                    long first, last, next;
                    if (range.Length != 3 || !long.TryParse(range[1], NumberStyles.None, CultureInfo.InvariantCulture, out first)
                        || !long.TryParse(range[2], NumberStyles.None, CultureInfo.InvariantCulture, out last)) continue;
                    lock (sync)
                    {
                        if (nextTrackingNumber.TryGetValue(range[0], out next) && next >= first && next <= last) continue;
                        nextTrackingNumber[range[0]] = first;
                        SaveTrackingNumbers(range[0]);
                    }
                }
            }
            return new ServiceResponse();
        }

        public ServiceResponse ListAvailableDownloads(List<ServiceRequest> requests)
        {
            if (requests == null || requests.Count == 0) return new ServiceResponse(Missing("Account"));
            ServiceResponse response = new ServiceResponse { RequestAvailableList = new RequestAvailableList() };
            // The stand-in holds no newer data than it started with, so each account is offered its meter settings only.
            response.RequestAvailableList.DownloadList.AddRange(requests.Where(r => r.Account != null)
                .Select(r => new AdminDownloadRequest(r.Account, AdminDownloadRequest.RequestType.Meter) { DownloadStatus = AdminDownloadRequest.DownloadState.Ready }));
            return response;
        }

        public ServiceResponse ListAvailableInstalls(List<AdminInstallInfo> installs)
        {
            ServiceResponse response = new ServiceResponse { InstallInfoList = new InstallInfoList() };
            if (installs != null) response.InstallInfoList.InstallList.AddRange(installs.Where(i => i.DownloadStatus != AdminInstallInfo.DownloadState.SUCCESS));
            return response;
        }

        public ServiceResponse CancelCommSession() { Publish("Communication session cancelled"); return new ServiceResponse(); }

        public void RegisterCommStatusSubscriber(StatusMessagePublished_Delegate subscriber)
        {
            if (subscriber != null) lock (sync) { commSubscribers.Add(subscriber); }
        }

        public ServiceResponse GetCommonRateServerVersion(ref string version)
        {
            version = typeof(ShipEngine).Assembly.GetName().Version.ToString();
            return new ServiceResponse();
        }

        public ServiceResponse GetFastPojoPort(out string port)
        {
            port = Environment.GetEnvironmentVariable("SHIPENGINE_RATE_PORT") ?? "8640";
            return new ServiceResponse();
        }

        /// <summary>The engine's data folder, the one that keeps its tracking number counters.</summary>
        private static string DataDirectory { get { return Path.GetDirectoryName(TrackingNumberFile); } }

        public ServiceResponse GetURSAFileInformation(out string lastUpdatedDate, out string expirationDate, out string recordCount, out string fileVersion, out string fileStatus, out string fileDetails, out string postalCountries)
        {
            string fileName;
            return GetURSAFileInformation(out lastUpdatedDate, out expirationDate, out recordCount, out fileVersion, out fileStatus, out fileDetails, out postalCountries, out fileName);
        }

        /// <summary>
        /// The routing (URSA) file ursa.dat of the data folder, as downloaded: its first line lists the countries routed by
        /// postal code (two letters each, a space between), each further line is one location record. It is valid (status
        /// "0") for a year from when it was written, then expired (status "1").
        /// </summary>
        public ServiceResponse GetURSAFileInformation(out string lastUpdatedDate, out string expirationDate, out string recordCount, out string fileVersion, out string fileStatus, out string fileDetails, out string postalCountries, out string fileName)
        {
            fileName = "ursa.dat";
            fileDetails = Path.Combine(DataDirectory, fileName);
            FileInfo info = new FileInfo(fileDetails);
            string[] lines = info.Exists ? File.ReadAllLines(fileDetails) : new string[0];
            fileVersion = typeof(ShipEngine).Assembly.GetName().Version.ToString();
            lastUpdatedDate = info.Exists ? info.LastWriteTime.ToString("yyyy-MM-dd") : string.Empty;
            expirationDate = info.Exists ? info.LastWriteTime.AddYears(1).ToString("yyyy-MM-dd") : string.Empty;
            recordCount = Math.Max(lines.Length - 1, 0).ToString();
            fileStatus = info.Exists && DateTime.Now < info.LastWriteTime.AddYears(1) ? "0" : "1";
            postalCountries = lines.Length > 0 ? lines[0].Trim() : string.Empty;
            return info.Exists ? new ServiceResponse() : new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, fileDetails));
        }

        public int ArchiveOnlineShipments(string accountNumber, string meterNumber)
        {
            lock (sync)
            {
                List<string> done = shipments.Where(s => uploaded.Contains(s.Key) && s.Value.Account.AccountNumber == accountNumber).Select(s => s.Key).ToList();
                foreach (string key in done) { shipments.Remove(key); uploaded.Remove(key); }
                return done.Count;
            }
        }

        public bool BackupSOLBENOAccountData(string path, Error error)
        {
            try
            {
                Directory.CreateDirectory(path);
                lock (sync)
                {
                    File.WriteAllLines(Path.Combine(path, "accounts.txt"), accounts.Values.Select(a => a.AccountNumber + "\t" + a.MeterNumber));
                }
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                if (error != null) { error.Code = (int)SeErrorCode.REQUIRED_FIELD_MISSING; error.Type = Error.ErrorType.Error; error.Message = ex.Message; }
                return false;
            }
        }
    }
}
