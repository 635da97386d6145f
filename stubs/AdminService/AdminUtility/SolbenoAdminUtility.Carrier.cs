// Stand-in for the maker's admin service where it deals with the carrier's servers: meter
// registration, the lists of downloads and installs on offer, downloading and running them, the
// admin transaction queue and the EULA notice. The servers are reached through
// CarrierServer.CarrierServerClient; where none answers, each call gives the engine's error.
// Downloads are kept in ADMINSERVICE/DOWNLOADS/<account>_<meter>/<type>, install packages in
// ADMINSERVICE/INSTALLS/<install id> under the data root.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PriraVik.Solbeno.AdminService.CarrierServer;
using PriraVik.Solbeno.AdminService.Errors;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.AdminUtility
{
    public partial class SolbenoAdminUtility
    {
        private const string DownloadsFolderName = "DOWNLOADS";
        private const string InstallsFolderName = "INSTALLS";
        private const string ServiceInstallId = "PriraVikService";

        /// <summary>
        /// Registers the meter of the request with the carrier and, when the carrier accepts it,
        /// sets it up in the shipping engine; the request is replaced by the carrier's answer.
        /// </summary>
        public ServiceResponse RegisterNewMeter(ref AutoConfigRequest accountConfig)
        {
            if (accountConfig == null || accountConfig.Account == null || string.IsNullOrWhiteSpace(accountConfig.Account.AccountNumber))
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Account number is required"));
            }
            AutoConfigRequest registered;
            Error error = CarrierServerClient.Send("RegisterNewMeter", accountConfig, out registered);
            if (!error.IsNone)
            {
                return new ServiceResponse(error);
            }
            if (registered == null || registered.Account == null || string.IsNullOrWhiteSpace(registered.Account.MeterNumber))
            {
                return new ServiceResponse(new Error((int)AdminErrorCodes.CarrierServerInvalidReply, "The carrier server registered no meter"));
            }
            accountConfig = registered;
            return global::PriraVik.Solbeno.ShipEngine.ShipEngineFacade.ShipEngine.GetShipEngine().SetupAccountMeter(registered.Account);
        }

        /// <summary>
        /// The downloads the carrier offers for the accounts; listDownloads is null when the
        /// carrier could not be asked.
        /// </summary>
        public ServiceResponse ListAvailableDownloads(List<ServiceRequest> accountList, ref List<AdminDownloadRequest> listDownloads)
        {
            if (accountList == null || accountList.Count == 0)
            {
                listDownloads = null;
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Account is required"));
            }
            RequestAvailableList available;
            Error error = CarrierServerClient.Send("ListAvailableDownloads", accountList, out available);
            if (!error.IsNone)
            {
                listDownloads = null;
                return new ServiceResponse(error);
            }
            available = available ?? new RequestAvailableList();
            listDownloads = new List<AdminDownloadRequest>(available.DownloadList ?? new List<AdminDownloadRequest>());
            return new ServiceResponse(error) { RequestAvailableList = available };
        }

        /// <summary>
        /// The installs the carrier offers, given the ones already known; one whose package lies
        /// downloaded in the installs folder is DOWNLOADED. listInstalls is null when the carrier
        /// could not be asked.
        /// </summary>
        public ServiceResponse ListAvailableInstalls(ref List<AdminInstallInfo> listInstalls)
        {
            InstallInfoList available;
            Error error = CarrierServerClient.Send("ListAvailableInstalls", listInstalls ?? new List<AdminInstallInfo>(), out available);
            if (!error.IsNone)
            {
                listInstalls = null;
                return new ServiceResponse(error);
            }
            available = available ?? new InstallInfoList();
            listInstalls = new List<AdminInstallInfo>(available.InstallList ?? new List<AdminInstallInfo>());
            foreach (AdminInstallInfo install in listInstalls.Where(i => i != null && i.DownloadStatus != AdminInstallInfo.DownloadState.SUCCESS && PackageOf(i.InstallID) != null))
            {
                install.DownloadStatus = AdminInstallInfo.DownloadState.DOWNLOADED;
            }
            return new ServiceResponse(error) { InstallInfoList = available };
        }

        /// <summary>
        /// Downloads each request's data from the carrier into the downloads folder. When all
        /// arrive the answer is a plain success; otherwise it carries the first failure, with an
        /// entry per request: code 1 and the type name for the data that did arrive, the failure
        /// code and the type name for the data that did not.
        /// </summary>
        public ServiceResponse ProcessDownloadRequests(List<AdminDownloadRequest> requestList, bool reconcile, StatusMessagePublished_Delegate statusMessagePublished)
        {
            if (requestList == null || requestList.Count == 0)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Download request is required"));
            }
            Error firstFailure = null;
            List<AdditionalErrors> entries = new List<AdditionalErrors>();
            foreach (AdminDownloadRequest request in requestList)
            {
                Error error;
                if (CarrierServerClient.IsNotReachable(firstFailure))
                {
                    error = firstFailure;
                }
                else
                {
                    if (statusMessagePublished != null)
                    {
                        statusMessagePublished(string.Format("Downloading {0} for account {1} meter {2}",
                            request.DownloadType, request.Account?.AccountNumber, request.Account?.MeterNumber));
                    }
                    List<PackageFile> files;
                    error = CarrierServerClient.Send("ProcessDownloadRequest", new DownloadOrder { Request = request, Reconcile = reconcile }, out files);
                    if (error.IsNone)
                    {
                        error = SaveFiles(DownloadFolder(request.Account, request.DownloadType), files);
                    }
                }
                request.DownloadStatus = error.IsNone ? AdminDownloadRequest.DownloadState.SUCCESS : AdminDownloadRequest.DownloadState.FAILED;
                entries.Add(new AdditionalErrors(error.Code, request.DownloadType.ToString()));
                if (!error.IsNone && firstFailure == null)
                {
                    firstFailure = error;
                }
            }
            return Outcome(firstFailure, entries);
        }

        /// <summary>
        /// Downloads the package of each install from the carrier into the installs folder.
        /// </summary>
        public ServiceResponse DownloadInstalls(List<AdminInstallInfo> installsToDownload)
        {
            if (installsToDownload == null || installsToDownload.Count == 0)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Install is required"));
            }
            Error firstFailure = null;
            List<AdditionalErrors> entries = new List<AdditionalErrors>();
            foreach (AdminInstallInfo install in installsToDownload)
            {
                Error error;
                if (CarrierServerClient.IsNotReachable(firstFailure))
                {
                    error = firstFailure;
                }
                else
                {
                    List<PackageFile> files;
                    error = CarrierServerClient.Send("DownloadInstall", install, out files);
                    if (error.IsNone)
                    {
                        string folder = InstallFolder(install.InstallID);
                        if (Directory.Exists(folder))
                        {
                            Directory.Delete(folder, true);
                        }
                        error = SaveFiles(folder, files);
                    }
                }
                install.DownloadStatus = error.IsNone ? AdminInstallInfo.DownloadState.DOWNLOADED : AdminInstallInfo.DownloadState.FAILED;
                entries.Add(new AdditionalErrors(error.Code, install.InstallID));
                if (!error.IsNone && firstFailure == null)
                {
                    firstFailure = error;
                }
            }
            return Outcome(firstFailure, entries);
        }

        /// <summary>
        /// Runs the downloaded package of each install with its install parameter; an install
        /// succeeds when its package ends with exit code 0. The carrier is told of each run by a
        /// software notification, whose error number is the run's error code.
        /// </summary>
        public ServiceResponse ExecuteInstalls(List<AdminInstallInfo> installsToExecute)
        {
            if (installsToExecute == null || installsToExecute.Count == 0)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Install is required"));
            }
            Error firstFailure = null;
            List<AdditionalErrors> entries = new List<AdditionalErrors>();
            foreach (AdminInstallInfo install in installsToExecute)
            {
                Error error = RunPackage(install);
                install.DownloadStatus = error.IsNone ? AdminInstallInfo.DownloadState.SUCCESS : AdminInstallInfo.DownloadState.FAILED;
                Error notified = CarrierServerClient.Send("QueueSoftwareNotification", new SoftwareNotification
                {
                    InstallID = install.InstallID,
                    InstallSource = SoftwareNotification.InstallationSource.CMS,
                    PatchVersion = install.SoftwareVersion,
                    Name = install.DisplayName,
                    Description = install.Description,
                    ErrorNumber = error.Code
                });
                error = error.IsNone ? notified : error;
                entries.Add(new AdditionalErrors(error.Code, install.InstallID));
                if (!error.IsNone && firstFailure == null)
                {
                    firstFailure = error;
                }
            }
            return Outcome(firstFailure, entries);
        }

        /// <summary>
        /// Fetches the package of the local service from the carrier and runs it.
        /// </summary>
        public ServiceResponse InstallPriraVikService()
        {
            List<AdminInstallInfo> service = new List<AdminInstallInfo>
            {
                new AdminInstallInfo
                {
                    InstallID = ServiceInstallId,
                    DisplayName = ServiceInstallId,
                    Priority = AdminInstallInfo.InstallPriority.REQUIRED,
                    DownloadStatus = AdminInstallInfo.DownloadState.NOT_STARTED
                }
            };
            ServiceResponse response = DownloadInstalls(service);
            return response.IsOperationOk ? ExecuteInstalls(service) : response;
        }

        /// <summary>
        /// Hands the software notice to the carrier's admin transaction queue.
        /// </summary>
        public ServiceResponse QueueAdminTransaction(SoftwareNotification softwareNotification)
        {
            if (softwareNotification == null)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Software notification is required"));
            }
            return new ServiceResponse(CarrierServerClient.Send("QueueSoftwareNotification", softwareNotification));
        }

        /// <summary>
        /// Hands the configuration request of the account to the carrier's admin transaction
        /// queue.
        /// </summary>
        public ServiceResponse QueueAdminTransaction(AutoConfigRequest autoConfigRequest)
        {
            if (autoConfigRequest == null || autoConfigRequest.Account == null)
            {
                return new ServiceResponse(new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Account is required"));
            }
            return new ServiceResponse(CarrierServerClient.Send("QueueAutoConfig", autoConfigRequest));
        }

        /// <summary>
        /// Sends the EULA acceptance to the carrier for each account; error is filled with the
        /// first failure and an entry per account, and stays none only when the carrier took the
        /// notice for every account.
        /// </summary>
        public void SendEULANotification(EULAInfor eulaInformation, List<Account> accountList, Error error)
        {
            Error firstFailure = null;
            List<AdditionalErrors> entries = new List<AdditionalErrors>();
            if (eulaInformation == null)
            {
                firstFailure = new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "EULA information is required");
            }
            else if (accountList == null || accountList.Count == 0)
            {
                firstFailure = new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Account is required");
            }
            else
            {
                foreach (Account account in accountList)
                {
                    Error sent = CarrierServerClient.IsNotReachable(firstFailure)
                        ? firstFailure
                        : CarrierServerClient.Send("SendEULANotification", new EulaNotice { Account = account, EulaInformation = eulaInformation });
                    entries.Add(new AdditionalErrors(sent.Code, account.AccountNumber));
                    if (!sent.IsNone && firstFailure == null)
                    {
                        firstFailure = sent;
                    }
                }
            }
            CopyError(Outcome(firstFailure, entries).Error, error);
        }

        /// <summary>
        /// A plain success when nothing failed, else the first failure with the entries.
        /// </summary>
        private static ServiceResponse Outcome(Error firstFailure, List<AdditionalErrors> entries)
        {
            if (firstFailure == null)
            {
                return new ServiceResponse();
            }
            Error error = new Error(firstFailure.Code, firstFailure.Message) { Type = firstFailure.Type };
            error.AdditonalErrorList.AddRange(entries);
            return new ServiceResponse(error);
        }

        /// <summary>
        /// Writes the files into the folder, each first under a temporary name.
        /// </summary>
        private static Error SaveFiles(string folder, List<PackageFile> files)
        {
            if (files == null || files.Count == 0 || files.Any(f => f == null || string.IsNullOrEmpty(Path.GetFileName(f.Name ?? string.Empty)) || f.Content == null))
            {
                return new Error((int)AdminErrorCodes.CarrierServerInvalidReply, "The carrier server sent no usable file");
            }
            try
            {
                Directory.CreateDirectory(folder);
                foreach (PackageFile file in files)
                {
                    string target = Path.Combine(folder, Path.GetFileName(file.Name));
                    string partial = target + ".tmp";
                    File.WriteAllBytes(partial, file.Content);
                    if (File.Exists(target))
                    {
                        File.Delete(target);
                    }
                    File.Move(partial, target);
                }
                return new Error();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, string.Format("Cannot write to {0}: {1}", folder, ex.Message));
            }
        }

        private static Error RunPackage(AdminInstallInfo install)
        {
            string folder = InstallFolder(install?.InstallID);
            string package = PackageOf(install?.InstallID);
            if (package == null)
            {
                return new Error((int)AdminErrorCodes.InstallPackageNotDownloaded,
                    string.Format("The package of install {0} has not been downloaded", install?.InstallID));
            }
            try
            {
                // A shell script package is run by the shell, as a download keeps no execute permission.
                bool script = package.EndsWith(".sh", StringComparison.OrdinalIgnoreCase);
                ProcessStartInfo startInfo = new ProcessStartInfo(script ? "/bin/sh" : package,
                    (script ? "\"" + package + "\" " : string.Empty) + (install.InstallParameter ?? string.Empty))
                {
                    UseShellExecute = false,
                    WorkingDirectory = folder
                };
                using (Process process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    return process.ExitCode == 0
                        ? new Error()
                        : new Error((int)AdminErrorCodes.InstallPackageFailed,
                            string.Format("The package of install {0} ended with exit code {1}", install.InstallID, process.ExitCode));
                }
            }
            catch (Exception ex) when (ex is Win32Exception || ex is IOException || ex is InvalidOperationException)
            {
                return new Error((int)AdminErrorCodes.InstallPackageFailed,
                    string.Format("The package of install {0} could not be started: {1}", install.InstallID, ex.Message));
            }
        }

        /// <summary>
        /// The downloaded package of the install (the first file of its folder); null when none is there.
        /// </summary>
        private static string PackageOf(string installId)
        {
            string folder = InstallFolder(installId);
            return Directory.Exists(folder)
                ? Directory.GetFiles(folder).Where(f => !f.EndsWith(".tmp", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault()
                : null;
        }

        private static string DownloadFolder(Account account, AdminDownloadRequest.RequestType type)
        {
            return Path.Combine(AdminFolder, DownloadsFolderName,
                SafeName((account?.AccountNumber ?? string.Empty).Trim() + "_" + (account?.MeterNumber ?? string.Empty).Trim()), type.ToString());
        }

        private static string InstallFolder(string installId)
        {
            return Path.Combine(AdminFolder, InstallsFolderName, SafeName((installId ?? string.Empty).Trim()));
        }

        private static string SafeName(string name)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            string safe = new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
            return safe.Length == 0 || safe == "." || safe == ".." ? "_" : safe;
        }

        /// <summary>
        /// Copies the outcome into the caller's error object.
        /// </summary>
        private static void CopyError(Error source, Error target)
        {
            if (target == null)
            {
                return;
            }
            target.Code = source.Code;
            target.Message = source.Message;
            target.Type = source.Type;
            target.ParameterList = source.ParameterList;
            target.AdditonalErrorList = new List<AdditionalErrors>(source.AdditonalErrorList ?? new List<AdditionalErrors>());
        }
    }
}
