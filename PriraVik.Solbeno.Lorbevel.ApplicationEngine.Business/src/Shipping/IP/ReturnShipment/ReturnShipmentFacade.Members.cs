using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping.IP.ReturnShipment
{
    public partial class ReturnShipmentFacade
    {
        /// <summary>
        /// How many return shipments are in progress.
        /// </summary>
        public int CountByReturns()
        {
            return FacadeTryCatch<int>(() => ShipmentOverviewTableAdapter.CountByReturns().GetValueOrDefault());
        }

        /// <summary>
        /// The id of the inbound delivery-on-arrival or cash-on-delivery return that belongs to the
        /// outbound shipment with that tracking number, or null when there is none.
        /// </summary>
        internal Guid? DiaOrCodInboundIdByAssocOutbTrkNbr(string outboundTrackingNumber)
        {
            return ReturnShipmentTableAdapter.GetDiaOrCodInboundShipmentIDFromAssoTrkNbr(outboundTrackingNumber);
        }
    }
}
