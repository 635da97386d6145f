/*
 * Exposes ITrackHistoryC over WCF together with shipping history operations that take a
 * UserContext, which are the service counterparts of the context-free calls in ITrackHistory.
 */
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface ITrackHistoryU : ITrackHistoryC
    {
        /// <summary>
        /// This contract declares only one ShippingHistoryList, so the operation name stays unique
        /// without an explicit Name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryList(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        TrackHistoryDataSet.ShippingHistoryDataTable ShippingHistoryListByNonPod(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<ShipHistDetails> GetShipHistDetails(List<string> crossNbrList, UserContext userContext);

    }
}
