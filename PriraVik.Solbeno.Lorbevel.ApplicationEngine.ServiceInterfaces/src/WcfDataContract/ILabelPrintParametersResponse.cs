/*
 * Declares label printing settings: whether to print labels, which sender details to hide for TPC
 * or UK domestic shipments, extra copy counts and the label format string.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface ILabelPrintParametersResponse
    {
        bool PrintLabels { get; set; }
        bool HideSenderInformationForTPCShipment { get; set; }
        bool HideSenderInfoForUKDomesticShipment { get; set; }
        ushort MasterLabelExtraAWBcopies { get; set; }
        ushort CommercialInvoiceExtraCopies { get; set; }
        ushort IndianCommercialInvoiceExtraCopies { get; set; }
        ushort ExtraCopiesForReturnShipments { get; set; }
        string LabelFormat { get; set; }
    }
}
