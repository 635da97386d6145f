/*
 * Event data carrying a shipment outcome flag and a master number string, with a subclass that
 * adds a CRN number string. Constructors that take fewer arguments leave the missing numbers null.
 * Every property has a setter, so values can still be changed after construction. The subclass can
 * be passed wherever the base type is expected.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    public class ShipPopupEventArgs : EventArgs
    {
        bool shipmentSucceeded;
        string shipmentMasterNbr;

        /// <summary>
        /// Leaves ShipmentMasterNbr null until it is assigned through the property.
        /// </summary>
        public ShipPopupEventArgs(bool succeeded)
        {
            shipmentSucceeded = succeeded;
        }

        public ShipPopupEventArgs(bool succeeded, string masterNbr)
        {
            shipmentSucceeded = succeeded;
            shipmentMasterNbr = masterNbr;
        }

        /// <summary>
        /// Whether shipment created/updated.
        /// </summary>
        public bool ShipmentSucceeded
        {
            get
            {

                return shipmentSucceeded;

            }
            set
            {

                this.shipmentSucceeded = value;

            }
        }

        /// <summary>
        /// Shipment Tracking Number
        /// </summary>
        public string ShipmentMasterNbr
        {

            get
            {

                return shipmentMasterNbr;

            }
            set
            {

                this.shipmentMasterNbr = value;

            }


        }
    }

    /// <summary>
    /// Extends the base outcome and master number with a CRN number; both base fields are filled by
    /// the base constructors it chains to.
    /// </summary>
    public class IPDShipPopupEventArgs : ShipPopupEventArgs
    {
        string shipmentCrnNbr;

        /// <summary>
        /// Leaves both the master number and the CRN number null.
        /// </summary>
        public IPDShipPopupEventArgs(bool succeeded) : base(succeeded) { }

        public IPDShipPopupEventArgs(bool succeeded, string masterNbr, string crnNbr) : base(succeeded, masterNbr) 
        {
            this.shipmentCrnNbr = crnNbr;
        }

        /// <summary>
        /// Shipment CRN Number
        /// </summary>
        public string ShipmentCrnNbr
        {

            get
            {

                return shipmentCrnNbr;

            }
            set
            {

                this.shipmentCrnNbr = value;

            }


        }
    }
}
