/*
 * Lists the setting keys. GetSettingValue converts a member to its name with ToString and looks up
 * that exact, case-sensitive text in Settings.xml and then in appSettings, so renaming a member
 * changes the key it reads.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils
{
    /// <summary>
    /// The settings of this workstation that the client reads.
    /// </summary>
    public enum SettingName
    {
        AWBPNGFileSavePath,
        RetAWBPNGFileSavePath,
        IgnoreRateReport,
        IPD_CONVERT_SHIPMENT_TO_PDS,
        IPD_CONVERT_SHIPMENT_TO_PSM,
        LabelLocationOutboundShipmentLabelPNGForMPS,
        LabelLocationReturnShipmentLabelPNGForMPS,
        LastSelectedPrinter,
        MultiFunctionPrinter,
        Printer_DocumentType_Label,
        PrinterConsolidatedPackingList,
        PrinterCustomDetail,
        PrinterIPDLabels,
        PRINT_SEQ_PUDEL_MASTER_AWB,
        PRINT_SEQ_RETURN_MASTER_AWB,
        ReturnShipmentInstructionsPrinter,
        StationConfiguration,
        TRIGGER_EOD_AT_CLOSE
    }
}
