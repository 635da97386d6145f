/*
 * Carries the choices that open a return shipment detail page: why it was opened, and which
 * shipment, return data set or outbound data set goes with it. Each constructor fills a different
 * subset of fields and chains to the three-argument one. The read-only properties expose those
 * fields unchanged, and any field a constructor does not set stays null or Guid.Empty.
 */
using System;

using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// Class to handle all the user selected data on main
    /// </summary>
    public class ReturnShipmentDetailPageData
    {
        OpenReason reason;
        Guid shipmentId;
        ReturnShippingDataSet returnShippingDataSet;
        ShippingDataSet outboundDataSet;
        Error shipError;

        /// <summary>
        /// Opens as a template from an outbound data set, so the shipment id stays Guid.Empty and
        /// ShipmentSet stays null.
        /// </summary>
        public ReturnShipmentDetailPageData(ShippingDataSet outbound) : this(OpenReason.OpenTemplate, Guid.Empty, new PriraVik.Solbeno.ShipEngine.Entities.Error(1))
        {
            outboundDataSet = outbound;
        }

        /// <param name="reason"></param>
        /// <param name="shipmentId"></param>
        public ReturnShipmentDetailPageData(OpenReason reason, System.Guid shipmentId, Error shipError)
        {
            this.reason = reason;
            this.shipmentId = shipmentId;
            this.shipError = shipError;
        }

        public ReturnShipmentDetailPageData(OpenReason reason, Guid shipmentId)
            : this(reason, shipmentId, new PriraVik.Solbeno.ShipEngine.Entities.Error(1))
        {
        }

        /// <summary>
        /// Used when a return data set is already at hand; OutboundShipmentSet stays null on this
        /// path.
        /// </summary>
        public ReturnShipmentDetailPageData(OpenReason reason, ReturnShippingDataSet returnShippingDataSet)
            : this(reason, Guid.Empty, new PriraVik.Solbeno.ShipEngine.Entities.Error(1))
        {
            this.returnShippingDataSet = returnShippingDataSet;
        }

        public OpenReason Reason
        {
            get { return reason; }
        }

        public Guid ShipmentId
        {
            get { return shipmentId; }
        }

        public ReturnShippingDataSet ShipmentSet
        {
            get { return returnShippingDataSet; }
        }

        public ShippingDataSet OutboundShipmentSet
        {
            get { return outboundDataSet; }
        }

        public Error ShipError
        {
            get { return shipError; }
        }
    }
}
