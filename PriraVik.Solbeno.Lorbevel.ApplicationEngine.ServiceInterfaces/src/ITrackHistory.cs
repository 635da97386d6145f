/*
 * Adds three in-process shipping history calls without a user context to ITrackHistoryC. With no
 * ServiceContract or OperationContract they are not service operations. ITrackHistoryU declares
 * WCF counterparts that also take a UserContext.
 */
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ITrackHistory : ITrackHistoryC
    {
        #region Client Server Call Methods

        TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryList();
        TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryListByNonPod();

        List<ShipHistDetails> GetShipHistDetails(List<string> crossNbrList);
        #endregion
    }
}
