using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.PrintLocation;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{

    #region ILabelService

    /// <summary>
    /// Interface created for mocking and for contract based Unit testing
    /// </summary>
    public interface ICommonLabelService
    {
        /// <summary>
        /// Gets a value indicating whether [print labels option].
        /// </summary>
        /// <value><c>true</c> if [print labels option]; otherwise, <c>false</c>.</value>
        bool PrintLabelsOption { get; }

        /// <summary>
        /// Gets a value indicating whether [hide sender for TPC shipment option].
        /// </summary>
        /// <value>
        /// <c>true</c> if [hide sender for TPC shipment option]; otherwise, <c>false</c>.
        /// </value>
        bool HideSenderForTPCShipmentOption { get; }

        /// <summary>
        /// Gets a value indicating whether [hide sender for TPC UK domestic].
        /// </summary>
        /// <value>
        /// <c>true</c> if [hide sender for TPC UK domestic]; otherwise, <c>false</c>.
        /// </value>
        bool HideSenderForUKDomestic { get; }

        /// <summary>
        /// Gets the master label extra AWB copies.
        /// </summary>
        /// <value>The extra copies for Master Label.</value>
        ushort MasterLabelExtraAwbCopies { get; }

        /// <summary>
        /// Gets the extra copies of CI.
        /// </summary>
        /// <value>
        /// The extra copies of CI.
        /// </value>
        ushort CommercialInvoiceExtraCopies { get; }

        /// <summary>
        /// Gets the indian commercial invoice extra copies.
        /// </summary>
        /// <value>
        /// The indian commercial invoice extra copies.
        /// </value>
        ushort IndianCommercialInvoiceExtraCopies { get; }

        /// <summary>
        /// Gets the extra copies for return shipments.
        /// </summary>
        /// <value>The extra copies for return shipments.</value>
        ushort ExtraCopiesForReturnShipments { get; }

        /// <summary>
        /// Gets the return instruction message for the specified codeID.
        /// </summary>
        /// <param name="codeID">codeID</param>
        /// <returns>Message Language row.</returns>
        UtilityDataSet.MessageLanguageRow GetReturnInstructionsLanguageByCodeID(string codeID);

        /// <summary>
        /// Gets the return instructions printer.
        /// </summary>
        /// <value>
        /// The return instructions printer.
        /// </value>
        string ReturnInstructionsPrinter { get; }

        /// <summary>
        /// Gets the PDF file location from the database for outbound and return.<param name="category">1 - OUTBOUND, 2 - RETURN</param>
        /// </summary>
        /// <param name="category"></param>
        /// <returns>File path.</returns>
        string PdfAndPngFileLocation(int category);

        /// <summary>
        /// This function is used to get the default printer locations for test labels and custom labels
        /// </summary>
        /// <param name="printerLocationName">printerLocation name</param>
        /// <param name="defaultWhenMissing">is to get the default xml setting as default printer location</param>
        /// <param name="category">1 - outbound, 2 - return</param>
        /// <returns>PrintLabelsDataTable - row format(Row)</returns>
        PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category);

        /// <summary>
        /// This function is used to get the file location of the configuration setting.
        /// </summary>
        /// <param name="labelName">label_name parameter from xml</param>
        /// <returns>label_type - from xml</returns>
        string GetLabelType(string labelName);

        #region Settings
        /// <summary>
        /// This function is used to get the setting vale of the SettingName
        /// </summary>
        /// <param name="settingName">Utils.SettingName enumeration value</param>
        /// <returns>value of the setting name</returns>
        T GetSettingValue<T>(BaseController.Utils.SettingName settingName);

        /// <summary>
        /// This funct is used to get the printer type
        /// </summary>
        /// <param name="labelName">label type</param>
        /// <returns>printer type - string</returns>
        string GetPrinterType(string labelName);
        #endregion

        /// <summary>
        /// This function is used to get the shipment details from the database from the input shipmentnumber
        /// </summary>
        /// <param name="masterNumber">awb Number</param>
        /// <returns>ShippingDataSet.ShipmentDataTable - if success ,
        ///          NULL - if failure</returns>
        ShippingDataSet ShipmentDetailByMasterNbr(string masterNumber);

        /// <summary>
        /// This function is used to save the shipemnt details to the database.
        /// </summary>
        /// <param name="shipment">shipment details to be saved</param>
        /// <returns>true - if success, 
        ///          false - if failure</returns>
        bool ShipmentSave(ShippingDataSet shipment);

        /// <summary>
        /// Gets the thermal label size.
        /// </summary>
        /// <value>The thermal label size.</value>
        ushort ThermalLabelSize { get; }

        /// <summary>
        /// Gets the terms and conditions language.
        /// </summary>
        /// <value>The terms and conditions language.</value>
        string TermsAndConditionsLanguage { get; }
    }

    #endregion ILabelService
}
