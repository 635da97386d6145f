using System.Collections.Generic;
using System.Threading;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    public partial class ApplicationShipEngineFacade
    {
        /// <summary>
        /// The answer of the last restart of the rate and route services after a download.
        /// </summary>
        private ServiceResponse ursaLoadResponse;

        /// <summary>
        /// The record of the tracking number when it is in use by a shipment.
        /// </summary>
        public ApplicationDataSet.TrackingNumberInUseDataTable GetTrkNumberDetail(string trackingNumber)
        {
            return FacadeTryCatch(() => TrkAdapter.Detail(trackingNumber));
        }

        /// <summary>
        /// Processes the download requests (without reconcile). Synchronously, the answer is the
        /// downloads' result and the callback is null. Otherwise the downloads run in the
        /// background: the answer only says they were queued, and the callback is completed with
        /// their result when they end.
        /// </summary>
        public WcfServiceReponse ProcessDownloadRequests(List<AdminDownloadRequest> requestList, bool downloadSynchronously, out AdminDownloadCallback callback)
        {
            if (downloadSynchronously)
            {
                callback = null;
                return new ProcessDownloadRequestsResponse { ServiceResponse = ProcessDownloadRequests(requestList, false) };
            }

            AdminDownloadCallback pending = new AdminDownloadCallback();
            callback = pending;
            Thread worker = new Thread(() =>
            {
                ServiceResponse result = FacadeTryCatch(() => ProcessDownloadRequests(requestList, false));
                pending.Complete(result ?? new ServiceResponse(new Error(0, "The download requests could not be processed")));
            });
            worker.IsBackground = true;
            worker.Start();
            return new ProcessDownloadRequestsResponse { ServiceResponse = new ServiceResponse() };
        }
    }
}
