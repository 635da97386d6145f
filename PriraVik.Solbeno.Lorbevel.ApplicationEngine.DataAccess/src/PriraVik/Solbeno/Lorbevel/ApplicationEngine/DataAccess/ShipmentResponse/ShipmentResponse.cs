using System;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess
{
    /// <summary>
    /// Result of a shipment lookup or change made through a tracking number or open ship index:
    /// the outcome code and, when a shipment was found, its record type and key.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ShipmentResponse
    {
        [DataContract]
        public enum ReturnCode
        {
            [EnumMember] NotFound,
            [EnumMember] Found,
            [EnumMember] Ok,
            [EnumMember] OK,
            [EnumMember] ERROR,
            [EnumMember] Failed,
            [EnumMember] Successful,
            [EnumMember] OperationSucceed,
            [EnumMember] KeyNotFound,
            [EnumMember] KeysDoNotMatch,
            [EnumMember] TypeDoNotMatch,
            [EnumMember] NotDeletable,
            [EnumMember] NotDeleted,
            [EnumMember] PackageAssignedToClosedMasterBill,
            [EnumMember] DiaDeletionError,
            [EnumMember] CodDeletionError,
            [EnumMember] DiaCodIndividualDeletionError
        }

        private ReturnCode rc;
        private string type;
        private Guid key;

        /// <summary>
        /// Nothing found: RC is NotFound, with no type and an empty key.
        /// </summary>
        public ShipmentResponse()
            : this(ReturnCode.NotFound)
        {
        }

        public ShipmentResponse(ReturnCode returnCode)
        {
            this.rc = returnCode;
            this.type = null;
            this.key = Guid.Empty;
        }

        /// <summary>
        /// A shipment was found: RC is Found, Type is its record type ("S" shipment, "P" package,
        /// "R" return, "D" distribution master) and Key its id.
        /// </summary>
        public ShipmentResponse(string shipmentType, Guid shipmentKey)
        {
            this.rc = ReturnCode.Found;
            this.type = shipmentType;
            this.key = shipmentKey;
        }

        [DataMember]
        public ReturnCode RC
        {
            get { return this.rc; }
            set { this.rc = value; }
        }

        [DataMember]
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        [DataMember]
        public Guid Key
        {
            get { return this.key; }
            set { this.key = value; }
        }
    }
}
