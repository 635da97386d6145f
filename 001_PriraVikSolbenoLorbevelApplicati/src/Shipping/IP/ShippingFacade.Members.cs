using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP
{
    public partial class ShippingFacade
    {
        /// <summary>
        /// The whole shipment data set of the shipment with that master number; an empty data set
        /// when there is none.
        /// </summary>
        public ShippingDataSet ShipmentDetailByMasterNbr(string trackingNbr)
        {
            return FacadeTryCatch<ShippingDataSet>(() =>
            {
                using (ShippingDataSet.ShipmentDataTable shipments = ShipmentTableAdapter.DetailByMasterNbr(trackingNbr))
                {
                    return shipments.Count > 0 ? ShipmentDetail(shipments[0].SHIPMEN_ID) : new ShippingDataSet();
                }
            });
        }

        /// <summary>
        /// How many shipments carry that master number.
        /// </summary>
        internal int ShipmentCountByMasterNumber(string masterNumber)
        {
            using (ShippingDataSet.ShipmentDataTable shipments = ShipmentTableAdapter.DetailByMasterNbr(masterNumber))
            {
                return shipments.Count;
            }
        }

        public int CountByRecipientGroup(Guid recipientGroupID)
        {
            return FacadeTryCatch<int>(() => ShipmentTableAdapter.CountByRecipientGroup(recipientGroupID).GetValueOrDefault());
        }

        public int CountBySender(Guid senderID)
        {
            return FacadeTryCatch<int>(() => ShipmentTableAdapter.CountBySender(senderID));
        }
    }
}
