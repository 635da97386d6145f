/*
 * Read-only label-printing settings. The extra-copy counts are ushort, so they cannot be negative.
 * There are also three doc-tab configuration tables. ApplyUpdates is the one writer and takes a
 * DocTabConfigDataTable of changes.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ILabelsParameters
    {
        ushort MasterLabelExtraAWBcopies { get; }
        ushort CommercialInvoiceExtraCopies { get; }
        ushort IndianCommercialInvoiceExtraCopies { get; }
        ushort ExtraCopiesForReturnShipments { get; }
        bool PrintLabels { get; }
        bool PrintCustomsValueOnLabels { get; }
        bool HideSenderInformationForTPCShipment { get; }
        bool HideSenderInfoForUKDomesticShipment { get; }
        string LabelFormat { get; }
        SetupDataSet.DocTabConfigDataTable DefaultDocTabTable { get; }
        SetupDataSet.DocTabConfigDataTable PackageDocTabTable { get; }
        SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable { get; }
        bool DefaultDocTab { get; }
        bool HideCustomsValueOnDocTabForTPC { get; }
        bool ShipmentDocTab { get; }
        bool PackageDocTabForIpd { get; }
        void ApplyUpdates(SetupDataSet.DocTabConfigDataTable changes);
    }
}
