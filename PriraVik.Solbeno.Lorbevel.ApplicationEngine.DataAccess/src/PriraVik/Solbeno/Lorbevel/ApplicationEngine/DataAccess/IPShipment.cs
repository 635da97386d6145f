using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess
{
    /// <summary>
    /// Binary serialization also requires the data set types held in the fields to be serializable.
    /// </summary>
    [Serializable]
    public class IPShipment : IUserViewShipment, IInitFrom<ShippingDataSet>, IServerViewShipment
    {
        /// <summary>
        /// Both stay null after the default constructor until set through the properties or
        /// InitFrom.
        /// </summary>
        private ShippingDataSet shipmentDetails = null;
        private RatesDataSet shipmentRatesDetails = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public IPShipment()
        {
        }

        /// <summary>
        ///Initializes a new instance of the IPShipment class.
        /// </summary>
        /// <param name="shipment">Shipping data</param>
        public IPShipment(ShippingDataSet shipment):
            this(shipment, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IPShipment" /> class.
        /// </summary>
        /// <param name="shipment">Shipment detail set object of the SHIPEngine.</param>
        /// <param name="computedRates">Rate detail set object of the SHIPEngine.</param>
        public IPShipment(ShippingDataSet shipment, RatesDataSet computedRates)
        {
            this.shipmentDetails = shipment;
            // May be null; the single-argument constructor always passes null here.
            this.shipmentRatesDetails = computedRates;
        }

        /// <summary>
        /// Shipment Data Property
        /// </summary>
        public ShippingDataSet ShipmentDetails
        {
            get
            {
                return this.shipmentDetails;
            }
            set
            {
                this.shipmentDetails = value;
            }
        }

        /// <summary>
        /// Shipment Rates Data Property
        /// </summary>
        public RatesDataSet RatesDetails
        {
            get
            {
                return this.shipmentRatesDetails;
            }
            set
            {
                this.shipmentRatesDetails = value;
            }
        }

        /// <summary>
        /// Initializes from document.
        /// </summary>
        /// <param name="document">The shipment document.</param>
        public void InitFrom(ShippingDataSet document)
        {
            // Only the shipment is replaced; rates are left as they were.
            this.shipmentDetails = document;
        }

        void IInitFrom<ShippingDataSet>.InitFrom(ShippingDataSet document)
        {
            if (document != this.shipmentDetails)
            {
                this.shipmentDetails = document;
            }
        }
    }
}
