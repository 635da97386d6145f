/*
 * Declares label printing for shipments. Each Print method takes a list of ShipmentCLSLabel
 * entries plus a printer location or code and returns an int. PreviewTemporaryLabels takes the
 * same list but no printer. Two read-only properties expose where outbound and return PNG images
 * are saved.
 */
using PriraVik.Solbeno.ShipEngine.Entities;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ICommonLabel
    {
        string OutboundPNGImageSaveLocation { get; }

        string ReturnPNGImageSaveLocation { get; }

        string GetLabelType(string labelName);
        string GetPrinterType(string labelName);
        /// <summary>
        /// Unlike the two location properties, this flag is settable by callers.
        /// </summary>
        bool PrintIPDLabels { get; set; }

        int PrintLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string clsLanguageCode, bool barCode2Drequested);

        /// <summary>
        /// Takes a printer code or location, an etdAttachment flag and an awb number, besides the
        /// language code the other overloads use.
        /// </summary>
        int PrintLabel(List<ShipmentCLSLabel> shipmentLabelList, string printerCodeOrLocation, bool etdAttachment, string awbNumber, string clsLanguageCode);

        int PrintCRNLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string clsLanguageCode);
        int PrintErrorLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation, string transactionID);
        int PrintTemporaryLabels(List<ShipmentCLSLabel> shipmentLabelList, string printerLocation);

        int PreviewTemporaryLabels(List<ShipmentCLSLabel> shipmentLabelList);

        /// <summary>
        /// Builds the return instructions from sender and recipient country and state plus language
        /// codes. suppressEnglishCopy controls whether an English copy is printed.
        /// </summary>
        int PrintReturnInstructionsDocument(string trackingNumber, string senderCountry, string senderState, string recipientCountry, string recipientState, string shipperInstructions, string instructionsLanguageCode, string instructionsLanguageLocalCode,
                                            bool suppressEnglishCopy, string printerName);

        string GetResource(string resourceID);
    }
}
