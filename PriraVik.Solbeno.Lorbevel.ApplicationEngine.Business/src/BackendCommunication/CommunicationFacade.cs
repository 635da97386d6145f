/*
 * Turns a meter and account pair into an ordered list of backend download requests, runs them, and
 * decides whether the combined result counts as success. Table-based callers pass through
 * DownloadRateByMultipleMeterRow and DownloadRateBySingleMeterRow to DownloadRatebyMeterNumber,
 * which calls BuildDownloadRequestList and then DownloadRate. DownloadAndInitializeRating runs the
 * same path and then initializes rating when the result is OK. Each public method runs its body
 * through the base class's FacadeTryCatch. The two facade fields are the only state shared between
 * methods, and DownloadRate may turn a failed backend response into a success after logging each
 * failed component once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Common.ConfigManager;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.BackendCommunication
{
    /// <summary>
    /// Under WCF's PerCall mode each service call gets a new instance, so the facade fields and the
    /// transaction context below are never shared between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class CommunicationFacade : BusinessComponent, ICommunication
    {
        /// <summary>
        /// Gives every instance its own new DBTransactionContext, which the private constructor
        /// passes to the base component.
        /// </summary>
        public CommunicationFacade() : this(new DBTransactionContext())
        { }

        #region Facade Attributes

        /// <summary>
        /// Used only by BuildDownloadRequestList, to read the meter list filtered by the hidden
        /// flag.
        /// </summary>
        UtilityFacade UtilityFacade = new UtilityFacade();
        /// <summary>
        /// Supplies account settings, the region check, download processing, rating initialization
        /// and client notifications to the methods below.
        /// </summary>
        ApplicationShipEngineFacade applicationShipEngineFacade = new ApplicationShipEngineFacade();
        #endregion

        private CommunicationFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }
        #region ICommunication Members
		
		/// <summary>
        ///     Iterates DownloadRateBySingleMeterRow()
        /// </summary>
		/// <param name="selectedMeterRowsMeterDataTable"></param>
        /// <param name="userContext"></param>
		/// <param name="rateDownloadLevel"></param>
		/// <returns></returns>

		public List<ServiceResponse> DownloadRateByMultipleMeterRow(UtilityDataSet.MeterDataTable selectedMeterRowsMeterDataTable, UserContext userContext, RateDownloadLevel rateDownloadLevel)
		{
            // The result list follows the row order of the input table, so an empty table gives an
            // empty list.
            return FacadeTryCatch(() =>
            {
                List<ServiceResponse> downloadRateListResponses = new List<ServiceResponse>();

                //Download each meter download separately instead of downloading at once to make it easier to track down issues
                foreach (UtilityDataSet.MeterRow meterRow in selectedMeterRowsMeterDataTable.Rows)
                {
                    // Each row goes into its own table so that DownloadRateBySingleMeterRow, which
                    // reads only row 0, sees exactly this row.
                    UtilityDataSet.MeterDataTable meterTable = new UtilityDataSet.MeterDataTable();
                    // A copy of the row is imported into a fresh table, since the row itself
                    // still belongs to the caller's table.
                    meterTable.ImportRow(meterRow);
                    // Each meter is processed in full, from request building to download, before
                    // the next row starts.
                    downloadRateListResponses.Add(this.DownloadRateBySingleMeterRow(meterTable, userContext, rateDownloadLevel));
                }
                return downloadRateListResponses;
            });

		}
		
		/// <summary>
        ///     Iterates DownloadRatebyMeterNumber()
        /// </summary>
		/// <param name="meterRowDataTable"></param>
        /// <param name="userContext"></param>
		/// <param name="rateDownloadLevel"></param>
		/// <returns></returns>

		public ServiceResponse DownloadRateBySingleMeterRow(UtilityDataSet.MeterDataTable meterRowDataTable, UserContext userContext, RateDownloadLevel rateDownloadLevel)
		{
            // Only the first row is used, so any further rows in the table are ignored.
            return FacadeTryCatch(() =>
            {
                //Download each meter download separately instead of downloading at once to make it easier to track down issues
                if (meterRowDataTable.Rows.Count > 0)
                {
                    UtilityDataSet.MeterRow meterRow = meterRowDataTable.Rows[0] as UtilityDataSet.MeterRow;
                    // The row's METER and ACCT columns become the meter number and account number
                    // for the download.
                    return this.DownloadRatebyMeterNumber(meterRow.METER, meterRow.ACCT, userContext, rateDownloadLevel);
                }
                else
                {
                    throw new ArgumentException("Meter Table should have at list 1 row");
                }
            });

		}
        /// <summary>
        /// This function will initiate a ratedownload and return the response
        /// </summary>
        /// <param name="meterNumber"></param>
        /// <param name="accountNumber"></param>
        /// <param name="usercontext"></param>
        /// <param name="rateDownloadLevel"></param>
        /// <returns></returns>
        public ServiceResponse DownloadRatebyMeterNumber(string meterNumber, string accountNumber, UserContext usercontext, RateDownloadLevel rateDownloadLevel)
        {
            // The whole request list is built before any download starts, so the order set in
            // BuildDownloadRequestList is the order handed to the backend.
            return FacadeTryCatch(() =>
                {
                    List<AdminDownloadRequest> downloadRequestList = BuildDownloadRequestList(meterNumber, accountNumber, usercontext, rateDownloadLevel);
                    return DownloadRate(meterNumber, accountNumber, downloadRequestList);
                });
        }

        /// <summary>
        /// Static requests are added before rate requests. A level other than Static, Rate or Both
        /// gives an empty list. For example, Rate for a non-default account outside AsiaPacific
        /// gives 5 requests, InitialRateTable through LateRatingTable. Both for the default account
        /// in AsiaPacific gives 8 static and 8 rate requests, 16 in all.
        /// </summary>
        public List<AdminDownloadRequest> BuildDownloadRequestList(string meterNumber, string accountNumber, UserContext userContext, RateDownloadLevel rateDownloadLevel)
        {
            return FacadeTryCatch(() =>
            {
                // Decides which user-context account counts as the default one in the two
                // user-specific blocks below.
                bool isTransOnly = false;
                // The using block disposes of the table once the count has been read.
                using (UtilityDataSet.MeterDataTable meterListByHiddenFlag = this.UtilityFacade.MeterListByHiddenFlag(true))
                {
                    // True when the hidden-flag query returns at least one meter; a null table
                    // counts as zero meters.
                    isTransOnly = (meterListByHiddenFlag?.Count ?? 0) > 0;
                }

                //Sets download requesit
                List<AdminDownloadRequest> requestList = new List<AdminDownloadRequest>();

                //Establish account type (OnSite or eShipPlus) to be used for code enhancements
                Account account = applicationShipEngineFacade.RetrieveAccountMeterSettings(meterNumber, accountNumber);

                //Add downloads if the download level of static or both mentioned.
                if (rateDownloadLevel == RateDownloadLevel.Static || rateDownloadLevel == RateDownloadLevel.Both)
                {
                    //Always download below mentioned downloads (trasactional and non-transactional)
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.GlobalSevice));
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.RequiredActions));
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.ServiceTimeRuleEngine));


                    //Always download below mentioned downloads (trasactional only)
                    if (userContext != null)
                    {
                        // When isTransOnly is false the account is compared with
                        // DefaultAccountNumber, and when it is true with
                        // DefaultAccountNumberTrans. If userContext is null, these requests are
                        // skipped entirely.
                        if ((!isTransOnly && accountNumber == userContext.DefaultAccountNumber) ||
                            (isTransOnly && accountNumber == userContext.DefaultAccountNumberTrans))
                        {
                            // These four requests use the user context's default meter and
                            // DefaultAccountNumber, not the method's arguments, even when the
                            // match was made on DefaultAccountNumberTrans.
                            string userContextMeter = userContext.DefaultMeterNumber;
                            string userContextAccount = userContext.DefaultAccountNumber;
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.OdsPlantDefinition));
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.Plant));
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.TransitDurationPickupMode));
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.SortStationId));
                        }
                    }

                    //Always download below mentioned downloads (non-trasactional only)
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.CountryContent));
                }

                //Add downloads if the download level of Rate or Both mentioned.
                if (rateDownloadLevel == RateDownloadLevel.Rate || rateDownloadLevel == RateDownloadLevel.Both)
                {
                    //A transaction needs to be started with the InitialRateTable
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.InitialRateTable));



                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.RateCommodity));
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.Packages));
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.RateSurcharge));

                    // Same default-account rule as in the static section.
                    if (userContext != null)
                    {
                        if ((!isTransOnly && accountNumber == userContext.DefaultAccountNumber) ||
                            (isTransOnly && accountNumber == userContext.DefaultAccountNumberTrans))
                        {
                            // As above, these requests carry the user context's default meter and
                            // DefaultAccountNumber.
                            string userContextMeter = userContext.DefaultMeterNumber;
                            string userContextAccount = userContext.DefaultAccountNumber;
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.InventoryLocation));
                            requestList.Add(new AdminDownloadRequest(userContextMeter, userContextAccount, AdminDownloadRequest.RequestType.ZoneCharge));
                        }
                    }

                    //Request downloads depending on country
                    if (applicationShipEngineFacade.IsCountryInRegion(Country.Region.AsiaPacific, account.Address.CountryCode))
                    {
                        // Added only when the account's address country is in the AsiaPacific
                        // region. The account is fetched even for Static-only requests but is read
                        // only here.
                        requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.TariffUnused));
                    }

                    //A transaction needs to be ended with the LateRatingTable
                    requestList.Add(new AdminDownloadRequest(meterNumber, accountNumber, AdminDownloadRequest.RequestType.LateRatingTable));
                }

                // With Both, all static requests come before InitialRateTable, so the rate
                // requests stay between InitialRateTable and LateRatingTable.
                return requestList;
            });

        }

        /// <summary>
        /// This function will download Rate components
        /// </summary>
        /// <param name="meterNumber"></param>
        /// <param name="accountNumber"></param>
        /// <param name="requestList"></param>
        /// <returns></returns>
        private ServiceResponse DownloadRate(string meterNumber, string accountNumber,
            List<AdminDownloadRequest> requestList)
        {
            return FacadeTryCatch(() =>
            {
                //Request Priority
                int requestPriority = 1;
                // The backend result is cast to WcfServiceReponse, and its ServiceResponse becomes
                // the starting response.
                ServiceResponse response = ((WcfServiceReponse)applicationShipEngineFacade.ProcessDownloadRequests(requestList, requestPriority, false)).ServiceResponse;

                //Check status of operation
                if (!response.IsOperationOk)
                {                    
                    //Enumerate and log a message for each potentially multiple error messages
                    int numberOfAdditionalMessagesInReponse = response.Error.AdditonalErrorList?.Count ?? 1;
                    // Only the starting capacity of the list that removes duplicate messages. A
                    // null or empty error list gives 1, and three errors give 3.
                    List<string> downloadRateLoggedErrors = new List<string>(numberOfAdditionalMessagesInReponse > 0 ? numberOfAdditionalMessagesInReponse : 1);

                    // The starting assumption is success unless the backend reported
                    // OneOfDownloadsNotCompletedYet; in that case the response always stays
                    // failed.
                    bool markOperationSuccessful = response.ErrorCode != (int)DownloadEngineErrorCodes.OneOfDownloadsNotCompletedYet;
                    // A null error list is treated as empty. A failure with no listed errors and
                    // any other code is then turned into success below.
                    foreach (AdditionalErrors report in response.Error.AdditonalErrorList ?? Enumerable.Empty<AdditionalErrors>())
                    {
                        // Entries with the critical database error code are neither logged nor
                        // counted toward the outcome.
                        if (report.Code.Equals((int)SystemErrors.DBOperationCriticalException)) { continue; }

                        // The error message carries the name of the failed component and is parsed
                        // into its request type.
                        AdminDownloadRequest.RequestType requestType = Utils.ParseEnum<AdminDownloadRequest.RequestType>(report.Message, true);
                        Logger.LogLevel downLoadMessageSeverity;
                        switch (requestType)
                        {
                            // A failure of GlobalSevice or InitialRateTable keeps the whole
                            // operation failed and is logged as a Warning. Failures of any other
                            // component are logged as Error and do not change the outcome.
                            case AdminDownloadRequest.RequestType.GlobalSevice:
                            case AdminDownloadRequest.RequestType.InitialRateTable:
                                // mark as (partially) failed download if either of these components fails to download.
                                markOperationSuccessful = false;
                                downLoadMessageSeverity = Logger.LogLevel.Warning;
                                break;
                            default:
                                downLoadMessageSeverity = Logger.LogLevel.Error;
                                break;
                        }
                        // Each component's message is logged at most once, even if the backend
                        // reports it several times.
                        if (!downloadRateLoggedErrors.Contains(report.Message))
                        {
                            downloadRateLoggedErrors.Add(report.Message);
                            Logger.LogMethodMessage(MethodBase.GetCurrentMethod(), downLoadMessageSeverity, "Failed to download component " +
                                                                                   report.Message + " for account: " + accountNumber + " - meter: " + meterNumber,
                                Logger.LogFolder.ApplicationEngine);
                        }
                    }
                    // For example, if only Packages and RateSurcharge failed under any other error
                    // code, the caller gets success.
                    if (markOperationSuccessful)
                    {
                        // The new response carries only the success code, so the caller no longer
                        // sees the original error details.
                        response = new ServiceResponse((int)EngineErrorCodes.EngineOperationSuccessful);
                    }
                }
                return response;
            });
        }
        public ServiceResponse DownloadAndInitializeRating(string meterNumber, string accountNumber, UserContext userContext, RateDownloadLevel rateDownloadLevel)
        {
            return FacadeTryCatch(() =>
                {
                    // Uses the same path as a plain download, so partial failures that
                    // DownloadRate turned into success also count as OK here.
                    ServiceResponse rateDownloadResult = this.DownloadRatebyMeterNumber(meterNumber, accountNumber, userContext, rateDownloadLevel);

                    //If the download returned sucessful, we initialzie the rating
                    if (rateDownloadResult.IsOperationOk)
                    {
                        // Rating is initialized only after an OK download result. Note that the
                        // account number comes before the meter number in this call.
                        initializeRating(accountNumber, meterNumber);
                    }
                    // The download result is returned as is, whatever the rating initialization
                    // does.
                    return rateDownloadResult;
                });
        }
        private void initializeRating(string accountNumber, string meterNumber)
        {
            // The void overload of FacadeTryCatch wraps the call into the application ship engine
            // facade.
            base.FacadeTryCatch(() => applicationShipEngineFacade.InitializeRating(accountNumber, meterNumber));
        }

        public void NotifyClientBackgroundDownloadInProgress()
        {
            // Sends one fixed progress text to all clients through the application ship engine
            // facade.
            base.FacadeTryCatch(() => applicationShipEngineFacade.NotifyAllClients("Downloading Rate component in background"));
        }
        public void NotifyClientBackgroundDownloadInProgressWithToolTip(string progressBarTooltip)
        {
        }
        public void NotifyClientBackgroundDownloadCompleted()
        {
        }
        #endregion
    }
}
