/*
 * Carries label settings in two shapes. LabelParametersResponse holds copy counts, print and hide
 * flags, the label format and the three doc tab tables. LabelPrintParametersResponse holds only
 * the print-related subset, without doc tab or customs value settings.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class LabelParametersResponse : ILabelParametersResponse
    {
        /// <summary>
        /// Extra copy counts are ushort, so they range from 0 to 65535 and cannot be negative.
        /// </summary>
        public ushort MasterLabelExtraAWBcopies { get; set; }
        public ushort CommercialInvoiceExtraCopies { get; set; }
		public ushort IndianCommercialInvoiceExtraCopies { get; set; }
        public ushort ExtraCopiesForReturnShipments { get; set; }
        public bool PrintLabels { get; set; }
        public bool PrintCustomsValueOnLabels { get; set; }
        public bool HideSenderInformationForTPCShipment { get; set; }
        public bool HideSenderInfoForUKDomesticShipment { get; set; }
        public string LabelFormat { get; set; }
        /// <summary>
        /// The same three tables and flags as ConfiguredDocTabResponse, plus a package doc tab flag
        /// for IPD.
        /// </summary>
        public SetupDataSet.DocTabConfigDataTable DefaultDocTabTable {get; set; }
        public SetupDataSet.DocTabConfigDataTable PackageDocTabTable { get; set; }
        public SetupDataSet.DocTabConfigDataTable ShipmentDocTabTable { get; set; }
        public bool DefaultDocTab { get; set; }
        public bool HideCustomsValueOnDocTabForTPC { get; set; }
        public bool ShipmentDocTab { get; set; }
        public bool PackageDocTabForIpd { get; set; }
    }

    public class LabelPrintParametersResponse : ILabelPrintParametersResponse
    {
        public bool PrintLabels { get; set; }
        public bool HideSenderInformationForTPCShipment { get; set; }
        public bool HideSenderInfoForUKDomesticShipment { get; set; }
        public ushort MasterLabelExtraAWBcopies { get; set; }
        public ushort CommercialInvoiceExtraCopies { get; set; }
		public ushort IndianCommercialInvoiceExtraCopies { get; set; }
        public ushort ExtraCopiesForReturnShipments { get; set; }
        public string LabelFormat { get; set; }
    }
}
