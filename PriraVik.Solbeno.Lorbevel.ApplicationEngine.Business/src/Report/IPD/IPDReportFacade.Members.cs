/*
 * Runs the report queries for one IPD master. Each public method hands a single table adapter call
 * to FacadeTryCatch and returns that adapter's typed table unchanged. Most queries are keyed by
 * the master id. Two are unfiltered and cover every master. One takes the master number as well.
 * The CCI group is seven separate queries keyed by the same id, and a caller assembling that
 * invoice calls them one after another.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IPD
{
    /// <summary>
    /// The report queries of one IPD master air waybill; mawb_id is the master's id and mawb its
    /// number.
    /// </summary>
    public partial class IPDReportFacade
    {
        /// <summary>
        /// The number comes before the id here, while MasterAWBSectionGetIPDMasterAWBData takes
        /// them the other way round; both pass their arguments to the adapter in the order
        /// received.
        /// </summary>
        public IPDReportsDataSet.PreAlertShipmentDataTable PreAlertShipmentGetData(string mawb, Guid mawb_id)
        {
            return FacadeTryCatch(() => PreAlertShipmentTableAdapter.GetData(mawb, mawb_id));
        }

        public IPDReportsDataSet.MasterAWBSectionDataTable MasterAWBSectionGetIPDMasterAWBData(Guid mawb_id, string mawb)
        {
            return FacadeTryCatch(() => MasterAWBSectionTableAdapter.GetIPDMasterAWBData(mawb_id, mawb));
        }

        public IPDReportsDataSet.CRNPackageDataTableDataTable CRNPackageGetDataByMawbId(Guid mawb_id)
        {
            return FacadeTryCatch(() => CRNPackageTableAdapter.GetDataByMawbId(mawb_id));
        }

        /// <summary>
        /// The CRN commodities of every IPD master.
        /// </summary>
        public IPDReportsDataSet.CRNCommodityDataTable GetAllCommodityData()
        {
            // This read is unfiltered, whereas GetCommodityDataByIPDMasterAWBID below narrows the
            // same adapter to one master.
            return FacadeTryCatch(() => CRNCommodityTableAdapter.GetData());
        }

        public IPDReportsDataSet.CRNCommodityDataTable GetCommodityDataByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => CRNCommodityTableAdapter.GetDataByIPDMasterAWBID(mawb_id));
        }

        /// <summary>
        /// The clearance report rows of every IPD master.
        /// </summary>
        public IPDReportsDataSet.IPDClearanceReportDataTableDataTable IPDClearanceReportGetData()
        {
            return FacadeTryCatch(() => IPDClearanceReportTableAdapter.GetData());
        }

        public IPDReportsDataSet.IPDClearanceReportDataTableDataTable IPDClearanceReportGetCurrentClearanceByID(Guid mawb_id)
        {
            // Returns the same table shape as IPDClearanceReportGetData, filtered by the master id
            // through the adapter's GetCurrentClearanceByID query.
            return FacadeTryCatch(() => IPDClearanceReportTableAdapter.GetCurrentClearanceByID(mawb_id));
        }

        #region Consolidated commercial invoice

        /// <summary>
        /// Each CCI method below runs its own adapter and gives its own result table, so no rows
        /// are shared between them. The results line up only because every call is made with the
        /// same master id.
        /// </summary>
        public IPDReportsDataSet.CCIShipmentDataTable GetShipmentByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => ShipmentForCCI.GetShipmentByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCISenderDataTable CCIGetSenderByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => SenderForCCI.GetSenderByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCIRecipientDataTable CCIGetRecipientByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => RecipientForCCI.GetRecipientByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCIBrokerDataTable CCIGetBrokerByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => BrokerForCCI.GetBrokerByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCIImporterDataTable CCIGetImporterByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => ImporterForCCI.GetImporterByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCICIDataTable CCIGetCIByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => CIForCCI.GetCIByIPDMasterAWBID(mawb_id));
        }

        public IPDReportsDataSet.CCIIPDMasterDataTable CCIGetIPDMasterByIPDMasterAWBID(Guid mawb_id)
        {
            return FacadeTryCatch(() => IPDMasterForCCI.GetIPDMasterByIPDMasterAWBID(mawb_id));
        }

        #endregion
    }
}
