// Stand-in for the shipping engine's shipment entities: plain data built from the callers' use.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    public enum WeightUnits { KILOS, POUNDS, Kilograms = KILOS }

    [DataContract]
    public class Shipment
    {
        public enum CarrierType { PriraVik, Other }
        public enum RateChosen { Auto, OnAccount }
        public enum B13aFilingOption { NotRequired, FiledElectronically, ManuallyAttached, SummaryReporting, Exemption }
        public enum FreightOnValueCode { CarriageValue, CustomsValue }
        public enum PurposeOfShipmentCode { Sold, Gift, Returns, Sample, Repair, Personal, NotSold }
        public enum InvoiceTypeCode { NONE, COMMERCIAL, COMMERICAL = COMMERCIAL, PROFORMA }
        public enum LabelFormat { PRINTER_LABEL, OneByOnePDF }

        [DataMember] public Account Account { get; set; }
        [DataMember] public Sender Sender { get; set; }
        [DataMember] public Recipient Recipient { get; set; }
        [DataMember] public CarrierType Carrier { get; set; }
        [DataMember] public string ServiceCode { get; set; }
        [DataMember] public Svc ServiceInformation { get; set; }
        [DataMember] public string PkgType { get; set; }
        [DataMember] public Pkging PackageInformation { get; set; }
        [DataMember] public bool IsIntl { get; set; }
        [DataMember] public bool IsDocument { get; set; }
        [DataMember] public bool IsPassportShipping { get; set; }
        [DataMember] public bool IsTradelinkCIUsed { get; set; }
        [DataMember] public bool MaskCustomsValue { get; set; }
        [DataMember] public bool HasInvoice { get; set; }
        [DataMember] public InvoiceTypeCode InvoiceType { get; set; }
        [DataMember] public Invoice Invoice { get; set; }
        [DataMember] public Payment Payment { get; set; } = new Payment();
        [DataMember] public Payment DutyTax { get; set; } = new Payment();
        [DataMember] public string BookingNumber { get; set; }
        [DataMember] public string TransactionID { get; set; }
        [DataMember] public string CurrencyCode { get; set; }
        [DataMember] public string TermsOfSale { get; set; }
        [DataMember] public double CarriageValue { get; set; }
        [DataMember] public double TotalCustomsValue { get; set; }
        [DataMember] public double ShipmentNetWeight { get; set; }
        [DataMember] public WeightUnits WeightType { get; set; }
        [DataMember] public int NumPieces { get; set; }
        [DataMember] public DateTime ShipDateTime { get; set; } = DateTime.Now;
        [DataMember] public LabelFormat LabelFormatID { get; set; }
        [DataMember] public bool ReturnShipmentInd { get; set; }
        [DataMember] public TrackingNumber MasterTrackingNumber { get; set; }
        [DataMember] public List<Package> ListPackage { get; set; } = new List<Package>();
        [DataMember] public List<Commodity> ListCommodity { get; set; } = new List<Commodity>();
        [DataMember] public List<Document> ListDocument { get; set; } = new List<Document>();
        [DataMember] public List<string> MAWBCommodityDescriptions { get; set; } = new List<string>();
        [DataMember] public List<ETDocument> EtDocuments { get; set; } = new List<ETDocument>();
        [DataMember] public SplSvcOptions SplSvcOptions { get; set; } = new SplSvcOptions();
        [DataMember] public Route Route { get; set; }
        [DataMember] public ETD_AVAILABILITY_Options ETDAvailable_Grid_Response { get; set; }
        [DataMember] public int IPFSPallet { get; set; }
        [DataMember] public SupplementalData SupplementalData { get; set; }
        [DataMember] public string IEFSOption { get; set; }
        [DataMember] public string DIAReturnTrackingNumber { get; set; }
        [DataMember] public string MAWBNbr { get; set; }
        [DataMember] public PurposeOfShipmentCode PurposeOfShipment { get; set; }
        [DataMember] public FreightOnValueCode FreightOnValue { get; set; }
        [DataMember] public bool IsTawb { get; set; }
        [DataMember] public bool IsDIAReturnShipment { get; set; }
        [DataMember] public bool PostShipDocUploadInd { get; set; }
        [DataMember] public DocumentOptions DocumentOptions { get; set; }
        [DataMember] public string EmailReturnMasterID { get; set; }

        internal Shipment Copy()
        {
            Shipment copy = (Shipment)MemberwiseClone();
            copy.ListPackage = new List<Package>(ListPackage);
            copy.ListCommodity = new List<Commodity>(ListCommodity);
            copy.ListDocument = new List<Document>(ListDocument);
            copy.MAWBCommodityDescriptions = new List<string>(MAWBCommodityDescriptions);
            copy.EtDocuments = new List<ETDocument>(EtDocuments);
            return copy;
        }

        /// <summary>Freight services are the ones whose category the reference data names freight.</summary>
        public bool IsFreightService()
        {
            Svc svc = ServiceInformation ?? ReferenceData.FindService(ServiceCode);
            return svc != null && string.Equals(svc.ServiceCategory, "freight", StringComparison.OrdinalIgnoreCase);
        }
    }

    [DataContract]
    public class Package
    {
        public enum UploadStatus { NotUploaded, CloseAndUpload_SUCCESS, UploadOnly_SUCCESS, Failed }

        [DataMember] public TrackingNumber TrackingNumber { get; set; }
        [DataMember] public string AstraBarCode { get; set; }
        [DataMember] public double ActualWeight { get; set; }
        [DataMember] public double DimWeight { get; set; }
        [DataMember] public double Length { get; set; }
        [DataMember] public double Width { get; set; }
        [DataMember] public double Height { get; set; }
        [DataMember] public PackageRate Rate { get; set; }
        [DataMember] public RefNum RefNum { get; set; } = new RefNum();
    }

    [DataContract]
    public class RefNum
    {
        [DataMember] public string RefNumber { get; set; }
    }

    [DataContract]
    public class PackageRate
    {
        [DataMember] public string CurrencyCode { get; set; }
        [DataMember] public double BilledWeight { get; set; }
        [DataMember] public double BaseChargeAmt { get; set; }
        [DataMember] public List<Surcharge> Surcharges { get; set; } = new List<Surcharge>();
        [DataMember] public double TotalSurchargeAmt { get; set; }
        [DataMember] public double DiscountAmt { get; set; }
        [DataMember] public double EarnedDiscountAmt { get; set; }
        [DataMember] public double BonusDiscountAmt { get; set; }
        [DataMember] public double NetChargeAmt { get; set; }
        [DataMember] public double TotalCharge { get; set; }
        [DataMember] public bool DimUsed { get; set; }
    }

    [DataContract]
    public class Surcharge
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public double Amount { get; set; }
    }

    [DataContract]
    public class Commodity
    {
        [DataMember] public string Desc { get; set; }
        [DataMember] public string HarmonizedCode { get; set; }
        [DataMember] public string CountryOfManufacture { get; set; }
        [DataMember] public double Quantity { get; set; }
        [DataMember] public double UnitValue { get; set; }
    }

    [DataContract]
    public class Document
    {
        [DataMember] public string Description { get; set; }
    }

    [DataContract]
    public class Invoice
    {
        [DataMember] public string InvoiceNumber { get; set; }
        [DataMember] public string TermsOfSale { get; set; }
        [DataMember] public string TermsOfSaleValue { get; set; }
        [DataMember] public double Freight { get; set; }
        [DataMember] public double Insurance { get; set; }
        [DataMember] public double MiscCharges { get; set; }
        [DataMember] public string MiscChargesDesc { get; set; }
        [DataMember] public double TotalValue { get; set; }
    }

    [DataContract]
    public class Payment
    {
        public enum PaymentType { SENDER, RECIPIENT, THIRD_PARTY }
        [DataMember] public PaymentType Type { get; set; }
        [DataMember] public string BillToAcctNum { get; set; }
    }

    [DataContract]
    public class SplSvcOptions
    {
        /// <summary>Signature on delivery; the values are the signature option codes stored with a shipment.</summary>
        public enum SignatureServiceType { NO_SIGNATURE_REQUIRED = 0, INDIRECT = 1, DIRECT = 2, ADULT = 3 }

        [DataMember] public bool HasDryIce { get; set; }
        [DataMember] public bool HasNonstandardContainer { get; set; }
        [DataMember] public bool HasCOD { get; set; }
        [DataMember] public bool HasDIA { get; set; }
        [DataMember] public CodInfo CodInfo { get; set; }
        [DataMember] public Sender DIAInfo { get; set; }
        [DataMember] public SignatureServiceType SignatureService { get; set; }
    }

    [DataContract]
    public class CodInfo
    {
        [DataMember] public TrackingNumber TrackingNumber { get; set; } = new TrackingNumber();
        [DataMember] public Customer Remitor { get; set; }
        [DataMember] public double Amount { get; set; }
        [DataMember] public string CurrencyCode { get; set; }
    }

    [DataContract]
    public class Route
    {
        [DataMember] public string SenderLocID { get; set; }
        [DataMember] public string RoutingLocId { get; set; }
        [DataMember] public string URSAPrefix { get; set; }
        [DataMember] public string AstraString { get; set; }
        [DataMember] public List<string> astraLabelElements { get; set; } = new List<string>();
    }

    [DataContract]
    public class TrackingNumber
    {
        [DataMember] public string TrackingNbr { get; set; }
        [DataMember] public string FormID { get; set; }
    }
}
