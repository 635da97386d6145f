using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shipping
{
    /// <summary>
    /// What shipping a shipment returns: the engine's label response with the shipment as it was
    /// saved, the outbound shipment with its rates and, for a return, the return shipment.
    /// </summary>
    [Serializable]
    public class ShipResult
    {
        private ShipmentLabelResponse shipmentLabelResponse;
        private IPShipment shipment;
        private ReturnShippingDataSet returnShipment;

        public ShipResult(ShipmentLabelResponse shipmentLabelResponse, IPShipment shipment)
            : this(shipmentLabelResponse, shipment, null)
        {
        }

        public ShipResult(ShipmentLabelResponse shipmentLabelResponse, ReturnShippingDataSet returnShipment)
            : this(shipmentLabelResponse, null, returnShipment)
        {
        }

        public ShipResult(ShipmentLabelResponse shipmentLabelResponse, IPShipment shipment, ReturnShippingDataSet returnShipment)
        {
            this.shipmentLabelResponse = shipmentLabelResponse;
            this.shipment = shipment;
            this.returnShipment = returnShipment;
        }

        public ShipmentLabelResponse ShipmentLabelResponse
        {
            get { return shipmentLabelResponse; }
        }

        public IPShipment Shipment
        {
            get { return shipment; }
        }

        public ReturnShippingDataSet ReturnShipment
        {
            get { return returnShipment; }
        }
    }
}
