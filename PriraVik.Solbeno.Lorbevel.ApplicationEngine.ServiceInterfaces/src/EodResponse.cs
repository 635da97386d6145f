using System;
using System.Collections.Generic;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Result of an end-of-day step with the error the engine reported for it.
    /// </summary>
    [Serializable]
    public class EodResponse
    {
        private EODResult eodResult;
        private Error error;

        public EodResponse(EODResult eodResult, Error error)
        {
            this.eodResult = eodResult;
            this.error = error;
        }

        public EODResult EodResult
        {
            get { return eodResult; }
        }

        public Error Error
        {
            get { return error; }
        }
    }

    /// <summary>
    /// Result of an upload: the printed shipments counted before it, and either the closed cycles
    /// whose status is still to be asked for or the number of shipments marked as uploaded.
    /// </summary>
    [Serializable]
    public class EodUploadResponse : EodResponse
    {
        private int countPrintedShipments;
        private int countUpdatedShipments;
        private List<CycleNumberInfo> cycleInfoList;

        public EodUploadResponse(EODResult eodResult, int countPrintedShipments, List<CycleNumberInfo> cycleInfoList, Error error)
            : base(eodResult, error)
        {
            this.countPrintedShipments = countPrintedShipments;
            this.cycleInfoList = cycleInfoList;
        }

        public EodUploadResponse(EODResult eodResult, int countPrintedShipments, int countUpdatedShipments, Error error)
            : base(eodResult, error)
        {
            this.countPrintedShipments = countPrintedShipments;
            this.countUpdatedShipments = countUpdatedShipments;
            this.cycleInfoList = new List<CycleNumberInfo>();
        }

        public int CountPrintedShipments
        {
            get { return countPrintedShipments; }
        }

        public int CountUpdatedShipments
        {
            get { return countUpdatedShipments; }
        }

        public List<CycleNumberInfo> CycleInfoList
        {
            get { return cycleInfoList; }
        }
    }

    /// <summary>
    /// Upgrade found by an upgrade check, or the staged upgrade that a client asks the server to
    /// install; the reboot option travels with it to the installer.
    /// </summary>
    [Serializable]
    public class EodUpgradeResponse : EodResponse
    {
        private string id;
        private string version;
        private string dsSystem;
        private string packageType;
        private int countValue;
        private DateTime countDate;
        private UpgradeRebootOption rebootOption;

        public EodUpgradeResponse(EODResult eodResult, string id, string version, string dsSystem, string packageType,
            int countValue, DateTime countDate, UpgradeRebootOption rebootOption, Error error)
            : base(eodResult, error)
        {
            this.id = id;
            this.version = version;
            this.dsSystem = dsSystem;
            this.packageType = packageType;
            this.countValue = countValue;
            this.countDate = countDate;
            this.rebootOption = rebootOption;
        }

        /// <summary>
        /// A downloaded upgrade that is ready to install, as the server's notice names it.
        /// </summary>
        public EodUpgradeResponse(string version, string id, string packageType, UpgradeRebootOption rebootOption)
            : this(EODResult.DOWNLOADED, id, version, null, packageType, 0, DateTime.MinValue, rebootOption, null)
        {
        }

        public string Id
        {
            get { return id; }
        }

        public string Version
        {
            get { return version; }
        }

        public string DSSystem
        {
            get { return dsSystem; }
        }

        public string PackageType
        {
            get { return packageType; }
        }

        public int CountValue
        {
            get { return countValue; }
        }

        public DateTime CountDate
        {
            get { return countDate; }
        }

        public UpgradeRebootOption RebootOption
        {
            get { return rebootOption; }
        }
    }
}
