// Stand-in for the shipping engine's request and response entities: plain data built from the callers' use.
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    [DataContract]
    public class ShipmentResponse : ServiceResponse
    {
        public ShipmentResponse() { }
        public ShipmentResponse(Error error) : base(error) { }
        public ShipmentResponse(Shipment shipment, Error error) : base(error) { Shipment = shipment; }
        [DataMember] public Shipment Shipment { get; set; }
    }

    [DataContract]
    public class ShipmentCLSLabel
    {
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public List<CLSLabel> CLSLabelList { get; set; } = new List<CLSLabel>();
    }

    [DataContract]
    public class ShipmentLabelResponse : ServiceResponse
    {
        public ShipmentLabelResponse() { }
        public ShipmentLabelResponse(Error error) : base(error) { }
        [DataMember] public List<ShipmentCLSLabel> ShipmentLabelList { get; set; } = new List<ShipmentCLSLabel>();
    }

    [DataContract]
    public class ShipmentRequest
    {
        public ShipmentRequest() { }
        public ShipmentRequest(Shipment shipment, DocTab docTabOptions) { Shipment = shipment; DocTabOptions = docTabOptions; }
        public ShipmentRequest(string trackingNumber, string accountNumber, string meterNumber)
        {
            Shipment = new Shipment
            {
                Account = new Account { AccountNumber = accountNumber, MeterNumber = meterNumber },
                MasterTrackingNumber = new TrackingNumber { TrackingNbr = trackingNumber }
            };
        }
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public DocTab DocTabOptions { get; set; }
        [DataMember] public string DIATrackingNumber { get; set; }
    }

    [DataContract]
    public class DocTab
    {
        [DataMember] public bool PrintDocTab { get; set; }
        [DataMember] public List<string> Elements { get; set; } = new List<string>();
    }

    [DataContract]
    public class Svc
    {
        [DataMember] public string ServiceCode { get; set; }
        [DataMember] public string Abbreviation { get; set; }
        [DataMember] public string MediumDesc { get; set; }
        [DataMember] public string ServiceCategory { get; set; }
        [DataMember] public string DistributionSvcInd { get; set; }
        [DataMember] public bool IntlInd { get; set; }
        [DataMember] public List<Pkging> PkgingList { get; set; } = new List<Pkging>();

        /// <summary>International direct distribution services are the ones the reference data marks as distribution and international.</summary>
        public static bool IsIntlDirectDistService(string serviceCode)
        {
            Svc svc = ReferenceData.FindService(serviceCode);
            return svc != null && svc.IntlInd && svc.DistributionSvcInd == "Y";
        }

        public static bool IsIntlFreightService(string serviceCode)
        {
            Svc svc = ReferenceData.FindService(serviceCode);
            return svc != null && svc.IntlInd && svc.ServiceCategory == "freight";
        }

        public static bool IsDomesticFreightService(string serviceCode)
        {
            Svc svc = ReferenceData.FindService(serviceCode);
            return svc != null && !svc.IntlInd && svc.ServiceCategory == "freight";
        }
    }

    [DataContract]
    public class SvcList
    {
        [DataMember] public List<Svc> SvcArray { get; set; } = new List<Svc>();
    }

    [DataContract]
    public class SvcListResponse : ServiceResponse
    {
        public SvcListResponse() { }
        public SvcListResponse(Error error) : base(error) { }
        [DataMember] public SvcList SvcList { get; set; }
    }

    [DataContract]
    public class Pkging
    {
        [DataMember] public string PackagingCode { get; set; }
        [DataMember] public string PkgingAbbr { get; set; }
        [DataMember] public string PkgingDesc { get; set; }
        [DataMember] public string MedName { get; set; }
        [DataMember] public string MediumDesc { get; set; }
        [DataMember] public string TranslatedName { get; set; }
    }

    [DataContract]
    public class ServicePackageRequest
    {
        public ServicePackageRequest() { }
        public ServicePackageRequest(Sender sender, Recipient recipient, string serviceCode) { Sender = sender; Recipient = recipient; ServiceCode = serviceCode; }
        [DataMember] public Account Account { get; set; }
        [DataMember] public Sender Sender { get; set; }
        [DataMember] public Recipient Recipient { get; set; }
        [DataMember] public string ServiceCode { get; set; }
    }

    [DataContract]
    public class ServicePackageResponse : ServiceResponse
    {
        public ServicePackageResponse() { }
        public ServicePackageResponse(Error error) : base(error) { }
        [DataMember] public List<Svc> ServiceList { get; set; } = new List<Svc>();
        [DataMember] public List<Pkging> PkgingList { get; set; } = new List<Pkging>();
    }

    [DataContract]
    public class SplSvc
    {
        [DataMember] public string HandlingCode { get; set; }
        [DataMember] public string MediumName { get; set; }
        [DataMember] public string EnglishMediumName { get; set; }
        [DataMember] public string GroupName { get; set; }
        [DataMember] public string GroupName_en { get; set; }
    }

    [DataContract]
    public class SpecialServicesResponse : ServiceResponse
    {
        public SpecialServicesResponse() { }
        public SpecialServicesResponse(Error error) : base(error) { }
        [DataMember] public List<SplSvc> SpecialServices { get; set; } = new List<SplSvc>();
        [DataMember] public List<SplSvc> SecondSpecialServices { get; set; } = new List<SplSvc>();
    }

    [DataContract]
    public class SignatureOptionsResponse : ServiceResponse
    {
        public SignatureOptionsResponse() { }
        public SignatureOptionsResponse(Error error) : base(error) { }
        [DataMember] public List<string> SignatureOptions { get; set; } = new List<string>();
    }

    [DataContract]
    public class Country
    {
        public enum Region { APAC, AsiaPacific, Europe, NorthAmerica, LatinAmerica, MiddleEastAfrica }
        [DataMember] public string CountryCode { get; set; }
        [DataMember] public string CountryName { get; set; }
        [DataMember] public string CountryNumber { get; set; }
        [DataMember] public bool isDomesticSupported { get; set; }
        [DataMember] public bool isInternationalSupported { get; set; }
        [DataMember] public bool CountryEU { get; set; }
    }

    [DataContract]
    public class CountryListResponse : ServiceResponse
    {
        [DataMember] public List<Country> CountryList { get; set; } = new List<Country>();
    }

    [DataContract]
    public class CurrencyListResponse : ServiceResponse
    {
        [DataMember] public List<string> CurrencyList { get; set; } = new List<string>();
        [DataMember] public List<CurrencyData> CurrencyDataList { get; set; } = new List<CurrencyData>();
    }

    [DataContract]
    public class CurrencyData
    {
        [DataMember] public string CurrencyCode { get; set; }
        [DataMember] public List<CurrencyDescription> Descriptions { get; set; } = new List<CurrencyDescription>();
    }

    [DataContract]
    public class CurrencyDescription
    {
        [DataMember] public string Language { get; set; }
        [DataMember] public string Description { get; set; }
    }

    [DataContract]
    public class CityProvince
    {
        [DataMember] public string CityName { get; set; }
        [DataMember] public string ProvinceCode { get; set; }
        [DataMember] public string CountryCode { get; set; }
    }

    [DataContract]
    public class CityListResponse : ServiceResponse
    {
        [DataMember] public List<CityProvince> CityProvinceList { get; set; } = new List<CityProvince>();
    }

    [DataContract]
    public class StringListResponse : ServiceResponse
    {
        [DataMember] public List<string> StringList { get; set; } = new List<string>();
    }

    [DataContract]
    public class DataTableResponse : ServiceResponse
    {
        public DataTableResponse() { }
        public DataTableResponse(Error error) : base(error) { }
        [DataMember] public DataTable DataTable { get; set; }
    }

    [DataContract]
    public class MaxCountryWeightResponse : ServiceResponse
    {
        [DataMember] public double MaxWeight { get; set; }
    }

    [DataContract]
    public class CustomerData
    {
        [DataMember] public string AccountNumber { get; set; }
        [DataMember] public string MeterNumber { get; set; }
        [DataMember] public string TrRateCurrency { get; set; }
    }

    [DataContract]
    public class CustomerDataResponse : ServiceResponse
    {
        [DataMember] public CustomerData CustomerData { get; set; }
    }

    [DataContract]
    public class ETDAvailabilityData
    {
        [DataMember] public bool ETDallowed { get; set; }
    }

    [DataContract]
    public class ETDResponse : ServiceResponse
    {
        [DataMember] public ETDAvailabilityData ETDAvailabilityData { get; set; }
    }

    [DataContract]
    public class RouteResponse : ServiceResponse
    {
        public RouteResponse() { }
        public RouteResponse(Error error) : base(error) { }
        [DataMember] public Route Route { get; set; }
    }

    [DataContract]
    public class PostalInformationRequest
    {
        public PostalInformationRequest() { }
        public PostalInformationRequest(Address address) { ValidationAddress = address; }
        [DataMember] public Address ValidationAddress { get; set; }
    }

    [DataContract]
    public class PostalInformationResponse : ServiceResponse
    {
        public PostalInformationResponse() { }
        public PostalInformationResponse(Error error) : base(error) { }
        [DataMember] public Address ValidatedAddress { get; set; }
    }

    [DataContract]
    public class TrackingNumberInfo
    {
        [DataMember] public string TrackingNbr { get; set; }
        [DataMember] public bool ManuallyEntered { get; set; }
    }

    [DataContract]
    public class TrackingNumberInfoResponse : ServiceResponse
    {
        public TrackingNumberInfoResponse() { }
        public TrackingNumberInfoResponse(Error error) : base(error) { }
        [DataMember] public TrackingNumberInfo TrackingNumberInfo { get; set; }
        [DataMember] public List<TrackingNumberInfo> ListOfTrackingNumbers { get; set; }
        public string ErrorMessage { get { return Error?.Message; } }
    }

    [DataContract]
    public class TrackingNumberRequest
    {
        public TrackingNumberRequest() { }
        public TrackingNumberRequest(TrackingNumberInfo info, Shipment.CarrierType carrier) { TrackingNumberInfo = info; Carrier = carrier; }
        [DataMember] public TrackingNumberInfo TrackingNumberInfo { get; set; }
        [DataMember] public Shipment.CarrierType Carrier { get; set; }
    }

    [DataContract]
    public class TrackingNumberResponse : ServiceResponse
    {
        [DataMember] public string StartNumber { get; set; }
        [DataMember] public string EndNumber { get; set; }
    }

    [DataContract]
    public class SenderRequest
    {
        public SenderRequest() { }
        public SenderRequest(Account account, Sender sender) { Account = account; Sender = sender; }
        [DataMember] public Sender Sender { get; set; }
        [DataMember] public Account Account { get; set; }
        [DataMember] public List<int> ErrorsToIgnore { get; set; } = new List<int>();
        [DataMember] public bool DbAddModify { get; set; }
    }

    [DataContract]
    public class RecipientRequest
    {
        [DataMember] public Recipient Recipient { get; set; }
        [DataMember] public List<int> ErrorsToIgnore { get; set; } = new List<int>();
        [DataMember] public bool DbAddModify { get; set; }
    }

    [DataContract]
    public class CODRequest
    {
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public List<int> ErrorsToIgnore { get; set; } = new List<int>();
    }

    [DataContract]
    public class HALLookupRequest
    {
        [DataMember] public string CountryCode { get; set; }
        [DataMember] public string CountryName { get; set; }
        [DataMember] public string PostalCode { get; set; }
        [DataMember] public string City { get; set; }
        [DataMember] public DistanceUOM DistanceUnit { get; set; }
    }

    [DataContract]
    public class HALLookupResponse : ServiceResponse
    {
        public HALLookupResponse() { }
        public HALLookupResponse(Error error) : base(error) { }
        [DataMember] public List<Address> Locations { get; set; } = new List<Address>();
    }

    [DataContract]
    public class HazMatCommodity
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string Regulation { get; set; }
    }

    [DataContract]
    public class HazmatLookupResponse : ServiceResponse
    {
        public HazmatLookupResponse() { }
        public HazmatLookupResponse(Error error) : base(error) { }
        [DataMember] public HazMatCommodity Commodity { get; set; }
    }

    [DataContract]
    public class HazmatCommodityResponse : ServiceResponse
    {
        public HazmatCommodityResponse() { }
        public HazmatCommodityResponse(Error error) : base(error) { }
    }

    [DataContract]
    public class ValidateAddressAndBRClassificationRequest
    {
        public ValidateAddressAndBRClassificationRequest() { }
        public ValidateAddressAndBRClassificationRequest(Address address) { Address = address; }
        [DataMember] public Address Address { get; set; }
    }

    [DataContract]
    public class ValidateAddressAndBRClassificationResponse : ServiceResponse
    {
        public ValidateAddressAndBRClassificationResponse() { }
        public ValidateAddressAndBRClassificationResponse(Error error) : base(error) { }
        [DataMember] public bool IsBusiness { get; set; }
    }

    [DataContract]
    public class SHAREAddressLookupResponse : ServiceResponse
    {
        [DataMember] public List<Address> Addresses { get; set; } = new List<Address>();
    }

    [DataContract]
    public class TradelinkCIResponse : ServiceResponse
    {
        public TradelinkCIResponse() { }
        public TradelinkCIResponse(Error error) : base(error) { }
    }

    [DataContract]
    public class TransitTimeAndRateRequest
    {
        [DataMember] public Shipment Shipment { get; set; }
    }

    [DataContract]
    public class TransitTimeAndRateResponse : ServiceResponse
    {
        [DataMember] public int TransitDays { get; set; }
        [DataMember] public double TotalCharge { get; set; }
    }

    [DataContract]
    public class TrackServiceRequest
    {
        [DataMember] public List<string> TrackingNumbers { get; set; } = new List<string>();
    }

    [DataContract]
    public class TrackServiceResponse : ServiceResponse
    {
    }

    [DataContract]
    public class PolicyRequest
    {
        public enum PolicyGridOptions { DOCUMENT_DETERMINATION, DOCUMENT_FEATURES, NUMBER_OF_COPIES, MinimumNumberOfCopiesInvoices }
        [DataMember] public PolicyGridOptions PolicyGridType { get; set; }
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public List<ETDocument.DocumentType> RequestedETDocType { get; set; } = new List<ETDocument.DocumentType>();
    }

    [DataContract]
    public class NbrCopiesGridResponse
    {
        [DataMember] public ETDocument.DocumentType DocumentType { get; set; }
        [DataMember] public int Nbr_Copies_Returned { get; set; }
    }

    [DataContract]
    public class PolicyResponse : ServiceResponse
    {
        public PolicyResponse() { }
        public PolicyResponse(Error error) : base(error) { }
        [DataMember] public List<NbrCopiesGridResponse> Nbr_Copies_Grid_Response { get; set; } = new List<NbrCopiesGridResponse>();
    }

    [DataContract]
    public class PolicyGridCommonResponse : ServiceResponse
    {
    }

    [DataContract]
    public class ETDocument
    {
        public enum DocumentType
        {
            Commercial_Invoice, CommercialInvoice = Commercial_Invoice, CommericalInvoice = Commercial_Invoice, ProFormaInvoice, PROFORMA_INVOICE = ProFormaInvoice,
            Certificate_of_Origin, Certificate_of_Free_Sale, Internal_Shipping, Non_Dangerous_Goods, Packing_List, Proforma_Invoice, NAFTA_CERTIFICATE,
            EXP_Certificate, DGD, Other, CUSTOMS_INVOICE, CRN, BillOfLadingBaseDocuments, ShippersExportDeclaration, NonDeliveryInstruction, CustomsWarrentySSA
        }
        [DataMember] public DocumentType Type { get; set; }
        [DataMember] public string FileName { get; set; }
    }

    public enum ETD_UploadStatus : short { NotPrinted, Printed, Uploaded, AVAILABLE, NOT_UPLOADED, PRIRAVIK_ETD_AVAILABLE, RE_UPLOAD_AWAITED }

    public enum ETD_AVAILABILITY_Options { NOT_AVAILABLE, AVAILABLE }

    public enum DistanceUOM { KM, MI }

    [DataContract]
    public class DocumentOptions
    {
    }

    [DataContract]
    public class SvcBullBrd
    {
        [DataMember] public int BulletinId { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public bool Read { get; set; }
    }

    [DataContract]
    public class CLSLabel
    {
        [DataMember] public string TrackingNumber { get; set; }
        [DataMember] public string MasterTrackingNumber { get; set; }
        [DataMember] public string LabelBuffer { get; set; }

        public void Copy(CLSLabel source)
        {
            TrackingNumber = source.TrackingNumber;
            MasterTrackingNumber = source.MasterTrackingNumber;
            LabelBuffer = source.LabelBuffer;
        }
    }

    [DataContract]
    public class CascadeHSSearchRequest
    {
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public string SearchText { get; set; }
    }

    [DataContract]
    public class HsSearchNotificationInformation
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Message { get; set; }
        [DataMember] public string LocalizedMessage { get; set; }
        [DataMember] public Severity NotificationSeverity { get; set; }
    }

    [DataContract]
    public class HsUserMessage
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public string Text { get; set; }
        [DataMember] public string LocalizedText { get; set; }
    }

    [DataContract]
    public class CascadeHSSearchResponse : ServiceResponse
    {
        [DataMember] public List<HsSearchNotificationInformation> Notifications { get; set; } = new List<HsSearchNotificationInformation>();
        [DataMember] public List<HsUserMessage> UserMessages { get; set; } = new List<HsUserMessage>();
    }

    [DataContract]
    public class UserMessages
    {
    }

    [DataContract]
    public class CascadeFIDValidationResponse : ServiceResponse
    {
    }

    [DataContract]
    public class PickupInfo
    {
        [DataMember] public Account Account { get; set; }
        [DataMember] public string ConfirmationNumber { get; set; }
        [DataMember] public List<string> TrackingNumbers { get; set; } = new List<string>();
    }

    [DataContract]
    public class PickupRequest
    {
        [DataMember] public Account Account { get; set; }
        [DataMember] public DateTime PickupDate { get; set; }
        [DataMember] public Address Address { get; set; }
        [DataMember] public int PackageCount { get; set; }
        [DataMember] public List<string> TrackingNumbers { get; set; } = new List<string>();
    }

    [DataContract]
    public class PickupResponse : ServiceResponse
    {
        [DataMember] public string ConfirmationNumber { get; set; }
    }

    [DataContract]
    public class IPDIORRequest
    {
        [DataMember] public Account Account { get; set; }
        [DataMember] public IpdIor IpdIor { get; set; }
    }

    [DataContract]
    public class IpdIor : Recipient
    {
        [DataMember] public Address PriraVikClearanceFacilityAddress { get; set; }
        [DataMember] public string SPOCInd { get; set; }
    }

    [DataContract]
    public class IPDIORResponse : ServiceResponse
    {
        public IPDIORResponse() { }
        public IPDIORResponse(IpdIor ipdIor, Error error) : base(error) { IpdIor = ipdIor; }
        [DataMember] public IpdIor IpdIor { get; set; }
    }

    [DataContract]
    public class IPDMasterShipmentRequest
    {
        public IPDMasterShipmentRequest() { }
        public IPDMasterShipmentRequest(string preAlertPackaging, Shipment shipment, DocTab docTabOptions)
        { PreAlertPackaging = preAlertPackaging; Shipment = shipment; DocTabOptions = docTabOptions; }
        [DataMember] public string PreAlertPackaging { get; set; }
        [DataMember] public Shipment Shipment { get; set; }
        [DataMember] public DocTab DocTabOptions { get; set; }
    }

    [DataContract]
    public class SupplementalData
    {
        [DataMember] public bool printPreAlertLabel { get; set; }
    }
}
