/*
 * Holds what the shipment detail page is opened with: the open reason plus either a shipment id or
 * already loaded shipping datasets, together with an Error and an informational message. Every
 * constructor chains down to the four-argument one, which sets reason, id, error and message. The
 * dataset constructors then fill in the dataset fields after that chain returns. Only ShipmentSet
 * and ShipmentRG can be changed after construction; the other values are fixed.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    /// <summary>
    /// Class used to keep data across browse sessions on the Shipment Detail page.
    /// </summary>
    public class ShipmentDetailPageData
    {
        OpenReason reason;
        System.Guid shipmentId;
        ShippingDataSet shippingDataSet;
        RecipientGroupDataSet recipientGroupDataSet;
        ReturnShippingDataSet inboundShipment;
        Error shipError;
        string etdInfoMessage;

        /// <summary>
        /// Supplies a new Error(1) when the caller gives no error.
        /// </summary>
        public ShipmentDetailPageData(OpenReason reason, System.Guid shipmentId, string etdInfoMessage)
            : this(reason, shipmentId,new Error(1), etdInfoMessage)
        {
        }

        /// <summary>
        /// Uses an empty message when none is given.
        /// </summary>
        public ShipmentDetailPageData(OpenReason reason, System.Guid shipmentId, Error shipError)
            : this(reason, shipmentId, shipError, string.Empty)
        {
        }
        public ShipmentDetailPageData(OpenReason reason, System.Guid shipmentId, Error shipError, string etdInfoMessage)
        {
            this.reason = reason;
            this.shipmentId = shipmentId;
            this.shipError = shipError;
            this.etdInfoMessage = etdInfoMessage;
        }

        /// <summary>
        /// Chains through the message constructor, so it also gets new Error(1) and an empty
        /// message.
        /// </summary>
        public ShipmentDetailPageData(OpenReason reason, System.Guid shipmentId)
            : this(reason, shipmentId, string.Empty)
        {
        }

        /// <summary>
        /// No shipment id exists here, so ShipmentId is Guid.Empty; e.g. this(reason, ds) runs
        /// this(reason, Guid.Empty, "") and then this(reason, Guid.Empty, new Error(1), "") before
        /// ds is stored.
        /// </summary>
        public ShipmentDetailPageData(OpenReason reason, ShippingDataSet shippingDataSet)
            : this(reason, System.Guid.Empty, string.Empty)
        {
            this.shippingDataSet = shippingDataSet;
        }

        public ShipmentDetailPageData(OpenReason reason, ShippingDataSet shippingDataSet, RecipientGroupDataSet recipientGroupDataSet)
            : this(reason, shippingDataSet)
        {
            this.recipientGroupDataSet = recipientGroupDataSet;
        }

        /// <summary>
        /// Fixes the reason to OpenFromTransaction; this is the only constructor that sets
        /// DIAInboundDocument, which is null otherwise.
        /// </summary>
        public ShipmentDetailPageData(ShippingDataSet shippingDataSet, ReturnShippingDataSet diaInboundShipment)
            : this(OpenReason.OpenFromTransaction, shippingDataSet)
        {
            this.inboundShipment = diaInboundShipment;
        }

        public ReturnShippingDataSet DIAInboundDocument
        {
            get { return inboundShipment; }
        }
        public OpenReason Reason
        {
            get {

                return reason;
            
            }
        }

        public System.Guid ShipmentId
        {
            get
            {

                return shipmentId;

            }
        }

        public ShippingDataSet ShipmentSet
        {
            get
            {

                return shippingDataSet;

            }
            set
            {

                shippingDataSet = value;

            }
        }

        /// <summary>
        /// Null unless set by the three-argument dataset constructor or through this setter.
        /// </summary>
        public RecipientGroupDataSet ShipmentRG
        {
            get
            {

                return recipientGroupDataSet;

            }
            set
            {

                recipientGroupDataSet = value;

            }
        }

        public Error ShipError
        {
            get
            {
                return shipError;
            }
        }

        public string EtdInfoMessage
        {
            get
            {
                return etdInfoMessage; 
            }
        }
    }
}
