/*
 * WCF contract for rate downloads and background-download notices, with PriraVikWcfServiceFault
 * declared as the fault type on every operation. The meter can be given as a MeterDataTable of
 * selected rows, a single-row table, or a meter and account number pair. Each download also
 * carries a UserContext and a RateDownloadLevel. The three notify operations take no result back
 * and report that a background download is in progress or has completed.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ICommunication
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        List<ServiceResponse> DownloadRateByMultipleMeterRow(UtilityDataSet.MeterDataTable selectedMeterRowsMeterDataTable, UserContext userContext, RateDownloadLevel rateDownloadLevel);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse DownloadRateBySingleMeterRow(UtilityDataSet.MeterDataTable meterRowDataTable, UserContext userContext, RateDownloadLevel rateDownloadLevel);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse DownloadRatebyMeterNumber(string meterNumber, string accountNumber, UserContext userContext, RateDownloadLevel rateDownloadLevel);

        /// <summary>
        /// Same inputs as DownloadRatebyMeterNumber, and the same ServiceResponse result.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse DownloadAndInitializeRating(string meterNumber, string accountNumber, UserContext userContext, RateDownloadLevel rateDownloadLevel);

        /// <summary>
        /// Returns AdminDownloadRequest entries built from the same meter, account, user and level
        /// inputs as the download calls.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        List<AdminDownloadRequest> BuildDownloadRequestList(string meterNumber, string accountNumber, UserContext userContext, RateDownloadLevel rateDownloadLevel);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void NotifyClientBackgroundDownloadInProgress();

        /// <summary>
        /// Same notice as the one above, with a tooltip string for the progress bar.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void NotifyClientBackgroundDownloadInProgressWithToolTip(string progressBarTooltip);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void NotifyClientBackgroundDownloadCompleted();
    }
}
