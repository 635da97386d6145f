// Stand-in for the shipping engine's administration, download, install and revenue entities: plain data built from the callers' use.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    public delegate void StatusMessagePublished_Delegate(string codeOrText);

    [DataContract]
    public class AdminDownloadRequest
    {
        public enum RequestType
        {
            All, Account, AirportServiceTable, BROKER_TIERS, Bar, COMMON_RATE_DATA, CertAuthority, ClearanceLocations, Components,
            CountryContent, Currency, CurrencyConversion, DangerousGoods, Discounts, FullRateAndRouteData, GENERIC_SERVICE, GlobalSevice,
            Holiday, Holidays, InitialRateTable, InventoryLocation, LateRatingTable, MasterParameters, Meter, Ntn, OdsPlantDefinition,
            Outbound, POSTAL_ACCESS_DATA, POSTAL_CA_DATA, POSTAL_COVERAGE_DATA, POSTAL_MX_DATA, POSTAL_US_DATA, Packages, Plant, PostalCode,
            Powership, Pricing, ProvisioningProfile, RATE_SERVICE, RIC, ROUTE_SERVICE, RateAndRouteData, RateCommodity, RateSurcharge, Rates,
            RegisterInstall, RequiredActions, Ruleset, SERVICE_CHOST_DATA, SERVICE_LICENSE, ServiceCenter, ServiceExceptions, ServiceTimeRuleEngine,
            SortStationId, SpecialHandlingNotAvailableExcludedServices, StartSslUpdate, Surcharges, SvcOptionOffering, TariffRateUpdate, TariffUnused,
            Tariffs, TransitDurationPickupMode, URSA_DATA, Ursa, Zone, ZoneCharge
        }
        public enum DownloadState { NOT_STARTED, Ready, DOWNLOADED, SUCCESS, FAILED }

        public AdminDownloadRequest() { }
        public AdminDownloadRequest(string meterNumber, string accountNumber, RequestType downloadType)
            : this(new Account { AccountNumber = accountNumber, MeterNumber = meterNumber }, downloadType) { }
        public AdminDownloadRequest(Account account, RequestType downloadType) { Account = account; DownloadType = downloadType; }

        [DataMember] public Account Account { get; set; }
        [DataMember] public RequestType DownloadType { get; set; }
        [DataMember] public DownloadState DownloadStatus { get; set; }
    }

    [DataContract]
    public class AdminInstallInfo
    {
        public enum InstallPriority { OPTIONAL, REQUIRED, CRITICAL }
        public enum DownloadState { NOT_STARTED, Ready, DOWNLOADED, SUCCESS, FAILED }

        [DataMember] public Account Account { get; set; }
        [DataMember] public string InstallID { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string DisplayName { get; set; }
        [DataMember] public string SoftwareVersion { get; set; }
        [DataMember] public string PackageType { get; set; }
        [DataMember] public string DSSystem { get; set; }
        [DataMember] public string InstallParameter { get; set; }
        [DataMember] public InstallPriority Priority { get; set; }
        [DataMember] public DownloadState DownloadStatus { get; set; }
    }

    [DataContract]
    public class ServiceRequest
    {
        public ServiceRequest() { }
        public ServiceRequest(Account account) { Account = account; }
        [DataMember] public Account Account { get; set; }
    }

    [DataContract]
    public class SoftwareNotification
    {
        public enum InstallationSource { None, CMS, ClientConnectivity, Gbc }
        [DataMember] public string InstallID { get; set; }
        [DataMember] public InstallationSource InstallSource { get; set; }
        [DataMember] public string PatchVersion { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public int ErrorNumber { get; set; }
    }

    [DataContract]
    public class AutoConfigRequest
    {
        [DataMember] public Account Account { get; set; }
    }

    [DataContract]
    public class EULAInfor
    {
        [DataMember] public DateTime AcceptanceDate { get; set; }
        [DataMember] public bool DeclarationOfConsentInd { get; set; }
        [DataMember] public string EULAVersion { get; set; }
        [DataMember] public string SoftwareVersion { get; set; }
        public string AcceptanceDateString { get { return AcceptanceDate.ToString("yyyy-MM-dd HH:mm:ss"); } }
        public string DeclarationOfConsent { get { return DeclarationOfConsentInd ? "Y" : "N"; } }
    }

    /// <summary>Maps software versions to the EULA version and install command line of each release.</summary>
    [Serializable]
    public class GsmwEulaVersion
    {
        public List<GsmwEulaVersionRelease> Releases { get; set; } = new List<GsmwEulaVersionRelease>();

        /// <summary>EULA version of a software version, null when no release names it.</summary>
        public string this[string softwareVersion] { get { return GetVersionRelease(softwareVersion)?.EulaVersion; } }

        public GsmwEulaVersionRelease GetVersionRelease(string softwareVersion)
        {
            return Releases.Find(r => string.Equals(r.Version, softwareVersion, StringComparison.OrdinalIgnoreCase));
        }
    }

    [Serializable]
    public class GsmwEulaVersionRelease
    {
        public string Version { get; set; }
        public string EulaVersion { get; set; }
        public string UseCMDLine { get; set; }
        public GsmwEulaVersionReleaseCMDLine CMDLine { get; set; }
    }

    [Serializable]
    public class GsmwEulaVersionReleaseCMDLine
    {
        public string LanguageTag { get; set; }
        public string LogFileTag { get; set; }
        public string Properties { get; set; }
        public string RebootPrompt { get; set; }
        public string SilentEXE { get; set; }
        public string SilentMSI { get; set; }
        public string SilentTag { get; set; }
    }

    public class CloseInfo
    {
        public enum closeType { RegularClose, Routine, Emergency, Temporary, IPDomOnly, IPIntlOnly }
    }

    [DataContract]
    public class RevenueServiceRequest
    {
        public delegate void RevenueRequestCallBack(RevenueServiceResponse response);

        [DataMember] public List<Account> AccountList { get; set; } = new List<Account>();
        [DataMember] public bool IncludeETD { get; set; }
        [DataMember] public bool IncludeExpress { get; set; }
        [DataMember] public bool IsGUIWait { get; set; }
        [DataMember] public bool UploadOnly { get; set; }
        [DataMember] public CloseInfo.closeType typeOfClose { get; set; }
        public RevenueRequestCallBack CallBack { get; set; }
    }

    [DataContract]
    public class RevenueServiceResponse : ServiceResponse
    {
        public enum RevStatus { NotStarted, UploadInProgress, Uploaded, Closed, Failed }

        [DataContract]
        public class RevAccountMeterStatus
        {
            [DataMember] public Account Account { get; set; }
            [DataMember] public string Cycle { get; set; }
            [DataMember] public RevStatus Status { get; set; }
        }

        [DataContract]
        public class PackageUploadInfo
        {
            [DataMember] public string PacakgeTrackingNumber { get; set; }
            [DataMember] public int PackageUploadStatus { get; set; }
        }

        [DataContract]
        public class UploadInfo
        {
            [DataMember] public int ETDUploadStatus { get; set; }
            [DataMember] public string ETDUploadMesg { get; set; }
            [DataMember] public List<PackageUploadInfo> PackageUploadStatus { get; set; } = new List<PackageUploadInfo>();
        }

        public RevenueServiceResponse() { }
        public RevenueServiceResponse(Error error) : base(error) { }

        [DataMember] public bool anyCycleToClose { get; set; }
        [DataMember] public bool anyPendingETDDocstoUpload { get; set; }
        [DataMember] public int ShipmentCount { get; set; }
        [DataMember] public int PackageCount { get; set; }
        [DataMember] public List<RevAccountMeterStatus> RevStatusList { get; set; } = new List<RevAccountMeterStatus>();
        [DataMember] public Dictionary<string, UploadInfo> TrackingNbrAndStatusTable { get; set; } = new Dictionary<string, UploadInfo>();
    }

    /// <summary>
    /// One shipment as the engine uploads it to the carrier: its account and meter, its master tracking number and each of
    /// its tracking numbers with its type appended (M master, C child package, I IPD master, N IPD consignment), and the
    /// upload cycle it went up in.
    /// </summary>
    [DataContract]
    public class ShipmentUpload
    {
        [DataMember] public Account Account { get; set; }
        [DataMember] public string Master { get; set; }
        [DataMember] public string Cycle { get; set; }
        [DataMember] public List<string> Numbers { get; set; } = new List<string>();
    }
}
