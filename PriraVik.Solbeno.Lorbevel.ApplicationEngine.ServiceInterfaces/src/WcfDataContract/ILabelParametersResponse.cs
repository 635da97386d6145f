/*
 * Declares a combined label settings shape. It repeats all eight members of
 * ILabelPrintParametersResponse and all six of IConfiguredDocTabResponse with the same types, and
 * adds PrintCustomsValueOnLabels and PackageDocTabForIpd. It does not inherit those interfaces, so
 * a value of this type can stand in for either one only through a class that implements both.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public interface ILabelParametersResponse
    {
        /// <summary>
        /// The extra-copy counts are ushort, which keeps them in the range 0 through 65535.
        /// </summary>
        ushort MasterLabelExtraAWBcopies { get; set; }
        ushort CommercialInvoiceExtraCopies { get; set; }
        ushort IndianCommercialInvoiceExtraCopies { get; set; }
        ushort ExtraCopiesForReturnShipments { get; set; }
        bool PrintLabels { get; set; }
        bool PrintCustomsValueOnLabels { get; set; }
        bool HideSenderInformationForTPCShipment { get; set; }
        bool HideSenderInfoForUKDomesticShipment { get; set; }
        string LabelFormat { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable DefaultDocTabTable { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable PackageDocTabTable { get; set; }
        PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable { get; set; }
        bool DefaultDocTab { get; set; }
        bool HideCustomsValueOnDocTabForTPC { get; set; }
        bool ShipmentDocTab { get; set; }
        bool PackageDocTabForIpd { get; set; }
    }
}
