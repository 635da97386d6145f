// Stand-in for the shipping engine's account, address and party entities: plain data built from the callers' use.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    [DataContract]
    public class Address
    {
        [DataMember] public string Company { get; set; }
        [DataMember] public string Contact { get; set; }
        [DataMember] public string Addr1 { get; set; }
        [DataMember] public string Addr2 { get; set; }
        [DataMember] public string Addr3 { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public string StateProvince { get; set; }
        [DataMember] public string PostalCode { get; set; }
        [DataMember] public string CountryCode { get; set; }
        [DataMember] public string Phone { get; set; }
        [DataMember] public string PhoneExtension { get; set; }
        [DataMember] public string URSALocID { get; set; }
        [DataMember] public string CountryNumber { get; set; }

        public Address Clone() { return (Address)MemberwiseClone(); }
    }

    [DataContract]
    public class Account
    {
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public string MeterNumber { get; set; }
        [DataMember] public Address Address { get; set; }
        [DataMember] public string OriginId { get; set; }
        [DataMember] public string DefaultSenderCode { get; set; }
        [DataMember] public string ADRReferenceNbr { get; set; }
        [DataMember] public string RatingCurrency { get; set; }
        [DataMember] public string IntraUK_DGIndicatorType { get; set; }
        [DataMember] public string NonRevenueAccountNumber { get; set; }
        [DataMember] public short MinHistoryPurgeDays { get; set; }
        [DataMember] public short MaxHistoryPurgeDays { get; set; }
        [DataMember] public bool IsMaster { get; set; }
        [DataMember] public bool IsCashOnly { get; set; }
        [DataMember] public bool IsIpdEnabled { get; set; }
        [DataMember] public bool MaskCustomsValue { get; set; }
        [DataMember] public bool RemoveCustomsValue { get; set; }
        [DataMember] public bool AllowFutureDayUpload { get; set; }
        [DataMember] public bool ETDEnabled { get; set; }
        [DataMember] public bool UploadAtShipTime { get; set; }
        [DataMember] public bool ActivateTradeLinkInd { get; set; }
        [DataMember] public bool ReturnShippingEnabled { get; set; }
        [DataMember] public bool IsAppointmentDeliveryAllowed { get; set; }
        [DataMember] public bool IsPieceCountVerificationAllowed { get; set; }
        [DataMember] public bool IsThirdPartyConsigneeAvailable { get; set; }
        [DataMember] public bool IsSignatureRequiredAllowed { get; set; }
        [DataMember] public bool IntraUK_DomShipping_Enabled { get; set; }
        [DataMember] public bool IntraUK_Freight_Enabled { get; set; }
        [DataMember] public bool IntraUK_FranchiseeCustomerInd { get; set; }
        [DataMember] public bool CommPurpose_CAPTURE_Initiative_Enabled { get; set; }
        [DataMember] public bool DELIVER_PTO_Initiative_Enabled { get; set; }
        [DataMember] public bool SECIIBATTERY__Initiative_Enabled { get; set; }
        [DataMember] public bool ETD_ENHANCE_POSTSHIP_UPLOAD_Initiative_Enabled { get; set; }
        [DataMember] public bool ETD_ENHANCE_POSTSHIP_UPLOAD_ONLINE_Initiative_Enabled { get; set; }
        [DataMember] public bool GPR1_PRODUCT_BRAND_CTL_Initiative_Enabled { get; set; }
        [DataMember] public bool GPR1_CENTRAL_EDITS_EXCEPTIONS_Initiative_Enabled { get; set; }
        [DataMember] public bool GPR1_CLEARANCE_LOCATIONS_CTL_Initiative_Enabled { get; set; }
        [DataMember] public bool is_GPR2_OFFERING_MASTER_Initiative_Enabled { get; set; }
        [DataMember] public bool is_GPR3_SVCOPTION_OFFERING_Initiative_Enabled { get; set; }
        [DataMember] public bool is_GPR3_SVCOPTION_HAL_Initiative_Enabled { get; set; }
        [DataMember] public bool is_GPR4_5_NEW_MARKET_EXPANSION_Initiative_Enabled { get; set; }
        [DataMember] public bool is_CASCADE_CLEARANCE_PROHIBITS_Enabled { get; set; }
        [DataMember] public bool is_CASCADE2_COMMODITY_CLASSIFICATION_Initiative_Enabled { get; set; }
        [DataMember] public bool is_CASCADE2_DOC_AND_COMMODITY_Initiative_Enabled { get; set; }
        [DataMember] public bool is_CASCADE2_HS_SEARCH_Initiative_Enabled { get; set; }
        [DataMember] public bool is_CASCADE2_FIND_INTERNATIONAL_DOCUMENTS_INIT { get; set; }
        [DataMember] public bool is_FREIGHT_BOOKING_CHANGES_INIT { get; set; }

        public Account Clone()
        {
            Account copy = (Account)MemberwiseClone();
            copy.Address = Address?.Clone();
            return copy;
        }
    }

    [DataContract]
    [KnownType(typeof(Sender))]
    [KnownType(typeof(Recipient))]
    [KnownType(typeof(IpdIor))]
    public class Customer
    {
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public string LocationId { get; set; }
        [DataMember] public Address Address { get; set; }
    }

    [DataContract]
    public class Sender : Customer
    {
        [DataMember] public string SenderCode { get; set; }
    }

    [DataContract]
    public class Recipient : Customer
    {
        [DataMember] public string RecipientCode { get; set; }
        [DataMember] public bool Residential { get; set; }
    }

    [DataContract]
    public class Broker
    {
        [DataMember] public string BrokerCode { get; set; }
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public Address Address { get; set; }
    }
}
