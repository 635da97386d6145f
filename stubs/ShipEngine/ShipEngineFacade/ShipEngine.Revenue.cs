// Stand-in for the shipping engine facade: day close, upload cycles, download/restart requests and engine services;
// the routing file and the downloads are read from the data folder.
// The shipments, the upload cycle and what each cycle uploaded are kept in the engine's data folder (shipments.xml), so
// they outlive a restart. An upload sends one upload file per shipment (a ShipmentUpload) to the carrier's server (its
// operation Upload at the appSetting CarrierServerUrl, by default on this machine); files that could not be sent wait in the data folder's Upload folder,
// from where "upload to file" copies them to a folder of the user's choice and "upload from file" reads them back.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        private const string UploadFileExtension = ".upl";

        /// <summary>What each uploaded master went up with, and the cycle it went up in.</summary>
        private Dictionary<string, ShipmentUpload> uploaded = new Dictionary<string, ShipmentUpload>();

        private static ShipmentUpload UploadOf(string master, Shipment shipment)
        {
            char type = master == shipment.MAWBNbr ? 'I' : string.IsNullOrEmpty(shipment.MAWBNbr) ? 'M' : 'N';
            ShipmentUpload upload = new ShipmentUpload { Account = new Account { AccountNumber = shipment.Account.AccountNumber, MeterNumber = shipment.Account.MeterNumber }, Master = master };
            upload.Numbers.Add(master + type);
            upload.Numbers.AddRange(shipment.ListPackage.Select(p => p.TrackingNumber?.TrackingNbr).Where(n => !string.IsNullOrEmpty(n) && n != master).Select(n => n + "C"));
            return upload;
        }

        /// <summary>The engine's state as kept in its data folder.</summary>
        [DataContract]
        private class StoredState
        {
            [DataMember] public Dictionary<string, Shipment> Shipments { get; set; }
            [DataMember] public Dictionary<string, ShipmentUpload> Uploaded { get; set; }
            [DataMember] public int Cycle { get; set; }
        }

        private static string StateFile { get { return Path.Combine(DataDirectory, "shipments.xml"); } }

        /// <summary>The engine's accounts and meters, kept in its data folder as they are backed up.</summary>
        private static string AccountsFile { get { return Path.Combine(DataDirectory, "GSMSEAccountData.xml"); } }

        /// <summary>Writes the accounts and meters to the data folder; the caller holds the lock.</summary>
        private void SaveAccounts()
        {
            Directory.CreateDirectory(DataDirectory);
            using (FileStream stream = File.Create(AccountsFile))
            {
                new DataContractSerializer(typeof(List<Account>)).WriteObject(stream, accounts.Values.ToList());
            }
        }

        private ShipEngine()
        {
            if (File.Exists(AccountsFile))
                using (FileStream stream = File.OpenRead(AccountsFile))
                    foreach (Account account in (List<Account>)new DataContractSerializer(typeof(List<Account>)).ReadObject(stream))
                        accounts[account.MeterNumber.Trim()] = account;
            if (!File.Exists(StateFile)) return;
            using (FileStream stream = File.OpenRead(StateFile))
            {
                StoredState state = (StoredState)new DataContractSerializer(typeof(StoredState)).ReadObject(stream);
                shipments = state.Shipments ?? shipments;
                uploaded = state.Uploaded ?? uploaded;
                cycle = Math.Max(state.Cycle, 1);
            }
        }

        /// <summary>Writes the shipments, the cycle and the uploads to the data folder; the caller holds the lock.</summary>
        private void SaveState()
        {
            Directory.CreateDirectory(DataDirectory);
            string temporary = StateFile + ".new";
            using (FileStream stream = File.Create(temporary))
            {
                new DataContractSerializer(typeof(StoredState)).WriteObject(stream, new StoredState { Shipments = shipments, Uploaded = uploaded, Cycle = cycle });
            }
            if (File.Exists(StateFile)) File.Replace(temporary, StateFile, null);
            else File.Move(temporary, StateFile);
        }

        private static string PendingDirectory { get { return Path.Combine(DataDirectory, "Upload"); } }

        private static string CarrierServerUrl
        {
            get
            {
                string url = ConfigurationManager.AppSettings["CarrierServerUrl"];
                url = string.IsNullOrWhiteSpace(url) ? "http://127.0.0.1:8650/carrier/" : url.Trim();
                return url.EndsWith("/", StringComparison.Ordinal) ? url : url + "/";
            }
        }

        /// <summary>
        /// Sends the waiting upload files of the account (all accounts when null) to the carrier's server; each one sent
        /// is recorded as uploaded in the current cycle, added to the response's table and its file removed. The first
        /// that can't be sent stops the upload with an error; it and the rest keep waiting.
        /// </summary>
        private Error SendPending(Account account, RevenueServiceResponse response)
        {
            if (!Directory.Exists(PendingDirectory)) return Ok();
            foreach (string path in Directory.GetFiles(PendingDirectory, "*" + UploadFileExtension).OrderBy(p => p))
            {
                byte[] content = File.ReadAllBytes(path);
                ShipmentUpload upload;
                using (MemoryStream stream = new MemoryStream(content)) upload = (ShipmentUpload)new DataContractSerializer(typeof(ShipmentUpload)).ReadObject(stream);
                if (upload.Account == null || (account != null && upload.Account.AccountNumber != account.AccountNumber)) continue;
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                        // The carrier answers with its reply: the error's code 1 says the upload was taken.
                        string code = System.Xml.Linq.XDocument.Parse(Encoding.UTF8.GetString(client.UploadData(CarrierServerUrl + "Upload", "POST", content)))
                            .Descendants().Where(e => e.Name.LocalName == "Code").Select(e => e.Value).FirstOrDefault();
                        if (code != ((int)Error.ErrorCode.eNumErrorNone).ToString())
                            return Fail(SeErrorCode.UPLOAD_FAILED, string.Format("The carrier refused the upload of {0} (error {1})", upload.Master, code));
                    }
                }
                catch (Exception ex) when (ex is WebException || ex is System.Xml.XmlException)
                {
                    return Fail(SeErrorCode.UPLOAD_FAILED, string.Format("The upload did not reach the carrier at {0}: {1}", CarrierServerUrl, ex.Message));
                }
                lock (sync)
                {
                    upload.Cycle = cycle.ToString();
                    uploaded[upload.Master] = upload;
                    response.TrackingNbrAndStatusTable[upload.Master] = InfoOf(upload, Package.UploadStatus.UploadOnly_SUCCESS);
                }
                File.Delete(path);
            }
            return Ok();
        }

        private static RevenueServiceResponse.UploadInfo InfoOf(ShipmentUpload upload, Package.UploadStatus status)
        {
            RevenueServiceResponse.UploadInfo info = new RevenueServiceResponse.UploadInfo { ETDUploadStatus = (int)ETD_UploadStatus.Uploaded, ETDUploadMesg = "Uploaded" };
            info.PackageUploadStatus.AddRange(upload.Numbers.Select(n => new RevenueServiceResponse.PackageUploadInfo { PacakgeTrackingNumber = n, PackageUploadStatus = (int)status }));
            return info;
        }

        /// <summary>Writes the upload file of each open shipment of the account into the waiting folder.</summary>
        private void WritePending(IEnumerable<Shipment> open)
        {
            Directory.CreateDirectory(PendingDirectory);
            foreach (Shipment shipment in open)
            {
                string master = shipment.MasterTrackingNumber.TrackingNbr;
                using (FileStream stream = File.Create(Path.Combine(PendingDirectory, master + UploadFileExtension)))
                    new DataContractSerializer(typeof(ShipmentUpload)).WriteObject(stream, UploadOf(master, shipment));
            }
        }

        private List<Shipment> OpenShipments(Account account)
        {
            lock (sync)
            {
                return shipments.Where(s => !uploaded.ContainsKey(s.Key) && (account == null || s.Value.Account.AccountNumber == account.AccountNumber))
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
                WritePending(open);
                Error error = SendPending(account, response);
                if (!error.IsNone) response.Error = error;
                response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus
                {
                    Account = account, Cycle = cycle.ToString(),
                    Status = !error.IsNone ? RevenueServiceResponse.RevStatus.Failed : open.Count > 0 ? RevenueServiceResponse.RevStatus.Uploaded : RevenueServiceResponse.RevStatus.NotStarted
                });
                response.ShipmentCount += open.Count;
                response.PackageCount += open.Sum(s => s.ListPackage.Count);
            }
            lock (sync)
            {
                if (closeCycle && response.Error.IsNone) cycle++;
                SaveState();
            }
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

        /// <summary>The masters of the account that went up in the cycle, each with its tracking numbers and their types.</summary>
        public RevenueServiceResponse GetUploadStatus(Account account, string cycleNumber)
        {
            int asked;
            RevenueServiceResponse response = new RevenueServiceResponse();
            if (!int.TryParse(cycleNumber, out asked)) return new RevenueServiceResponse(Fail(SeErrorCode.REQUIRED_FIELD_MISSING, "Cycle number"));
            lock (sync)
            {
                foreach (ShipmentUpload upload in uploaded.Values.Where(u => u.Cycle == cycleNumber && (account == null || u.Account.AccountNumber == account.AccountNumber)))
                    response.TrackingNbrAndStatusTable[upload.Master] = InfoOf(upload, asked < cycle ? Package.UploadStatus.CloseAndUpload_SUCCESS : Package.UploadStatus.UploadOnly_SUCCESS);
                response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus
                {
                    Account = account, Cycle = cycleNumber,
                    Status = asked < cycle ? RevenueServiceResponse.RevStatus.Closed : response.TrackingNbrAndStatusTable.Count > 0 ? RevenueServiceResponse.RevStatus.Uploaded : RevenueServiceResponse.RevStatus.NotStarted
                });
            }
            return response;
        }

        /// <summary>Upload to file: the upload files of every shipment not uploaded yet are written to the folder given.</summary>
        public RevenueServiceResponse CopyFilesToUploadDirectory(string directory)
        {
            if (string.IsNullOrWhiteSpace(directory)) return new RevenueServiceResponse(Missing("Directory"));
            List<Shipment> open = OpenShipments(null);
            WritePending(open);
            Directory.CreateDirectory(directory);
            int count = 0;
            foreach (string file in Directory.GetFiles(PendingDirectory, "*" + UploadFileExtension))
            {
                File.Copy(file, Path.Combine(directory, Path.GetFileName(file)), true);
                count++;
            }
            return new RevenueServiceResponse { ShipmentCount = count, PackageCount = open.Sum(s => s.ListPackage.Count) };
        }

        /// <summary>
        /// Upload from file: the upload files in the folder given are read into the waiting folder and sent to the carrier;
        /// the response lists the cycle and the masters that went up, the count of files read and the error of a failed send.
        /// </summary>
        public RevenueServiceResponse CopyFilesFromUploadDirectory(string directory)
        {
            if (string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory)) return new RevenueServiceResponse(Missing("Directory"));
            Directory.CreateDirectory(PendingDirectory);
            RevenueServiceResponse response = new RevenueServiceResponse();
            foreach (string file in Directory.GetFiles(directory, "*" + UploadFileExtension))
            {
                File.Copy(file, Path.Combine(PendingDirectory, Path.GetFileName(file)), true);
                response.ShipmentCount++;
            }
            response.Error = SendPending(null, response);
            lock (sync)
            {
                foreach (ShipmentUpload upload in response.TrackingNbrAndStatusTable.Keys.Select(m => uploaded[m]).GroupBy(u => u.Account.AccountNumber + "/" + u.Account.MeterNumber).Select(g => g.First()))
                    response.RevStatusList.Add(new RevenueServiceResponse.RevAccountMeterStatus { Account = upload.Account, Cycle = upload.Cycle, Status = RevenueServiceResponse.RevStatus.Uploaded });
                SaveState();
            }
            return response;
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
        /// account, meter or Ntn each meter's newest air waybill range of a Meter or Ntn download (awbrange.txt: account/meter,
        /// first and last number) whose meter's counter lies outside it.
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
            if (type == AdminDownloadRequest.RequestType.Account || type == AdminDownloadRequest.RequestType.Meter || type == AdminDownloadRequest.RequestType.Ntn
                || type == AdminDownloadRequest.RequestType.All)
            {
                foreach (string file in Directory.GetDirectories(downloads)
                    .Select(d => new[] { "Meter", "Ntn" }.Select(t => new FileInfo(Path.Combine(d, t, "awbrange.txt"))).Where(f => f.Exists).OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault())
                    .Where(f => f != null).Select(f => f.FullName))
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
                List<string> done = shipments.Where(s => uploaded.ContainsKey(s.Key) && s.Value.Account.AccountNumber == accountNumber).Select(s => s.Key).ToList();
                foreach (string key in done) { shipments.Remove(key); uploaded.Remove(key); }
                SaveState();
                return done.Count;
            }
        }

        /// <summary>
        /// Writes the engine's own data into the backup folder: its configuration (data folder and upload cycle) as
        /// FSMConfig.xml, its accounts and meters as GSMSEAccountData.xml and the registration of each meter (account,
        /// meter and next tracking number) as GSMSERegistrationData.xml.
        /// </summary>
        public bool BackupSOLBENOAccountData(string path, Error error)
        {
            try
            {
                Directory.CreateDirectory(path);
                lock (sync)
                {
                    new System.Xml.Linq.XElement("FSMConfig", new System.Xml.Linq.XElement("DataFolder", DataDirectory), new System.Xml.Linq.XElement("Cycle", cycle))
                        .Save(Path.Combine(path, "FSMConfig.xml"));
                    SaveAccounts();
                    File.Copy(AccountsFile, Path.Combine(path, "GSMSEAccountData.xml"), true);
                    new System.Xml.Linq.XElement("Registrations", accounts.Values.Select(a => new System.Xml.Linq.XElement("Meter",
                        new System.Xml.Linq.XAttribute("Account", a.AccountNumber ?? ""), new System.Xml.Linq.XAttribute("Number", a.MeterNumber ?? ""),
                        new System.Xml.Linq.XAttribute("NextTrackingNumber", nextTrackingNumber.TryGetValue(Key(a.AccountNumber, a.MeterNumber), out long next) ? next : 0))))
                        .Save(Path.Combine(path, "GSMSERegistrationData.xml"));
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
