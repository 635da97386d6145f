/*
 * Declares the contract that application code uses to open shipping-related popups, pages and
 * error prompts without depending on the forms that implement them. Callers pass typed data sets
 * such as ShippingDataSet or ReturnShippingDataSet, plus a readOnly or viewMode flag where editing
 * can be turned off. Members that report back do so through a bool, a MessageBoxResult, a
 * DialogResult, a UserActionEnum, or a data table or row built from the user's input. Where a
 * second value is needed, it comes back through an out parameter. Members that take an
 * IWin32Window or IPageBase let the caller name the owner window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    /// <summary>
    /// Any class implementing this must supply every overload below, so adding or changing a
    /// signature forces the same change in each implementation.
    /// </summary>
    public interface IShipPackage
    {
        /// <summary>
        /// Accepts an address through the IAddress abstraction but returns a typed
        /// ShippingDataSet.RecipientRow, so the caller gets its result in shipping data set form.
        /// </summary>
        ShippingDataSet.RecipientRow DIAShowAlternateRecipientAddress(IAddress addressRow, bool readOnly);

        /// <summary>
        /// Besides the bool result, the only values the popup can change are those reachable
        /// through the passed ShippingDataSet and PolicyResponse references.
        /// </summary>
        bool ShowNotificationInfo(ShippingDataSet shippingDataSet, PolicyResponse gridResponse, short codDiaLabelCopies, bool findTradeDoc);

        /// <summary>
        /// Takes three ShipDocCopiesRow values, selectedRow with commInvRow and proformaRow; the
        /// next overload takes a single ShippingUtilsDataSet.InternationalDocumentsRow instead.
        /// </summary>
        void ShowDocumentInfo(ShippingDataSet.ShipDocCopiesRow selectedRow, ShippingDataSet.ShipDocCopiesRow commInvRow, ShippingDataSet.ShipDocCopiesRow proformaRow);

        void ShowDocumentInfo(ShippingUtilsDataSet.InternationalDocumentsRow selectedRow);

        /// <summary>
        /// Three overloads take the code either as a string, which may hold a country or a warning
        /// code, or as an int; the one-argument form drops errorText.
        /// </summary>
        bool ShowWarningPopup(string countryOrWarningCode, string errorText);

        bool ShowWarningPopup(int warningCode, string errorText);

        bool ShowWarningPopup(string countryOrWarningCode);

        /// <summary>
        /// The second overload adds messageText; both identify the message by a string code.
        /// </summary>
        bool ShowUserEnabledMessage(string warningPopupCode);

        bool ShowUserEnabledMessage(string warningPopupCode, string messageText);

        bool ShowPopupForCode(string warningPopupCode);

        bool ShowCODDIAWithPAWarningPopup();

        /// <summary>
        /// The ReturnShippingDataSet overload adds retClrFlag; both take intraEuropean, readOnly
        /// and gpr3Epic1 flags.
        /// </summary>
        bool ShowSpecialHandlingPopup(ShippingDataSet shipment, bool intraEuropean,bool readOnly, bool gpr3Epic1);

        bool ShowSpecialHandlingPopup(ReturnShippingDataSet shipment, bool intraEuropean, bool retClrFlag, bool readOnly, bool gpr3Epic1);
        
        /// <summary>
        /// Four overloads differ in whether they take codeList and splSvcList, and in whether the
        /// data is a ShippingDataSet or a ReturnShippingDataSet.
        /// </summary>
        bool ShowServiceOptionPopup(IPageBase owner, ShippingDataSet shippingDataSet, String handlingCode, bool readOnly);
        bool ShowServiceOptionPopup(IPageBase owner, ShippingDataSet shippingDataSet, String handlingCode, List<String> codeList, bool readOnly);
        bool ShowServiceOptionPopup(IPageBase ownerInterface, ReturnShippingDataSet returnShippingDataSet,
            String handlingCode, List<String> codeList, bool readOnly, List<SplSvc> splSvcList);
        bool ShowServiceOptionPopup(IPageBase ownerInterface, ShippingDataSet shippingDataSet,
        String handlingCode, List<String> codeList, bool readOnly, List<SplSvc> splSvcList);

        /// <summary>
        /// C# requires the implementation to assign selectedRow on every return path, including
        /// when the bool result is false.
        /// </summary>
        bool ShowHalLookUpPopup(IPageBase owner, ShippingDataSet shippingDataSet, DistanceUOM HalDistanceUnit, out ShippingUtilsDataSet.HalLookupTableRow selectedRow);

        /// <summary>
        /// The overload further down adds an owner window, an out DialogResult,
        /// showCommodityPurpose and CrnCountry, and names the flag viewMode instead of readOnly.
        /// </summary>
        ShippingDataSet.PackageCommodityDataTable ShowPackageCommodityDetail(ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable, Guid packageCommodityId, bool readOnly);

        /// <summary>
        /// Returns a ShippingDataSet rather than a flag, given both the RecipientRow and the
        /// current data set.
        /// </summary>
        ShippingDataSet ViewCodDiaInfo(ShippingDataSet.RecipientRow addressRow, ShippingDataSet shipDataset, bool readOnly);

        /// <summary>
        /// Both reprint calls identify the shipment only by its Guid; the second adds the intReturn
        /// flag.
        /// </summary>
        void ShowReprintShipmentIPD(Guid shipmentId);
        void ShowReprintShipmentIp(Guid shipmentId, bool intReturn);
        
        /// <summary>
        /// These screens take no arguments or only a shipment Guid, and return nothing to the
        /// caller.
        /// </summary>
        void ShowShipmentInProgress();
        void ShowPsduShipmentSelection();
        void ShowShipmentHistory();
        void ShowMailRoomProcess();
        void ShowPsduOverview(Guid shipmentId);
        void ShowPsduPostUpload(Guid shipmentId);
        
        bool ShowDryIce(ShippingDataSet.PackageDataTable packageDataTable, string weightType, bool readOnly);

        bool ShowDGCommodity(ShippingDataSet shippingDataSet, bool readOnly);

        bool ShowShareAddressSearchPopup(ShippingDataSet shippingDataSet, string searchCriteria, out Address returnAddress);
        /// <summary>
        /// MessageBoxResult comes from System.Windows, while the out DialogResult in the next
        /// member comes from System.Windows.Forms; both namespaces are imported above.
        /// </summary>
        MessageBoxResult ShipmentActionSelection(ActionButtons aButtons,string message);
        MessageBoxResult ShowShipmentActionSelectionPopup(string message, DisplayButtons buttons, string[] buttonNames, 
                                                        bool controlBox,out DialogResult dialogResult);
        void ViewEndOfDay(EodCallSource callSource);

        DialogResult ShowShipAlertPopup(IWin32Window owner, ShippingDataSet shippingDataSet, bool readOnly);

        DialogResult ShowIPDCommercialInvoicePopup(IWin32Window owner, ShippingDataSet shippingDataSet, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler);
        /// <summary>
        /// Regular commodity Create and Modify come in pairs: one ends with bool databaseFlow and
        /// the other with a ShippingDataSet. Copy has only the databaseFlow form. Each returns a
        /// table and reports the dialog outcome through the out parameter.
        /// </summary>
        ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCopy(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow);
        ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsModify(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow);
        ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsModify(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, ShippingDataSet shippingdataset);
        ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCreate(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, bool databaseFlow);
        ShippingUtilsDataSet.CommodityDataTable ShowCommodityDetailsCreate(IWin32Window owner, string commodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, ShippingDataSet shippingdataset);
        /// <summary>
        /// The DG commodity variants take only an id string, a close handler and the out
        /// DialogResult, with no databaseFlow or data set.
        /// </summary>
        ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsCreate(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsCopy(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingUtilsDataSet.DGCommodityDataTable ShowDGCommodityDetailsModify(IWin32Window owner, string dgCommodityId, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        
        ShippingDataSet.PackageCommodityDataTable ShowPackageCommodityDetail(IWin32Window owner, ShippingDataSet.PackageCommodityDataTable packageCommodityDataTable, Guid packageCommodityId, bool viewMode, out DialogResult dialogResult, bool showCommodityPurpose, string CrnCountry);

        /// <summary>
        /// this popup can be used for other usage which just need one string value as return.
        /// </summary>
        string ShowTemplateNamePopup(IWin32Window owner, out DialogResult dialogResult);

        /// <summary>
        /// Returns object, so callers must cast the result themselves; the weight and the three
        /// dimensions are passed in as strings.
        /// </summary>
        object ShowIPDWeightAndDimensions(IWin32Window owner, string currentWeight, string currentLength, string currentWidth, string currentHeight, string requiredUnits, out DialogResult dialogResult);

        bool SuggestionsPopup(ShippingDataSet shippingDataSet, List<UserMessages> userMsgsList, bool isDoc);
        bool ShowWaiverPopup(ShippingDataSet shippingDataSet);

        /// <summary>
        /// Show ship page
        /// </summary>
        void ViewShip(ShipmentDetailPageData shipmentDetailData);

        /// <summary>
        /// Show multi pack dialog popup, for non-shipping page (e.g. overnight RMA)
        /// </summary>
        ShippingDataSet.PackageDataTable ViewMultiplePackInfo(IMultiPackController mainController, ShippingDataSet shippingDataset, bool dimRequired, bool readOnly);

        /// <summary>
        /// Create a return shipment page for display
        /// </summary>
        void ViewReturnShip(ReturnShipmentDetailPageData returnShipmentRequest);

        /// <summary>
        /// Create a ship page for popup
        /// </summary>
        ShipPopupEventArgs ViewShipPopUp(ShipmentDetailPageData shipmentDetailData);

        /// <summary>
        /// Create a return page for popup
        /// </summary>
        ShipPopupEventArgs ViewReturnShipPopUp(ReturnShipmentDetailPageData returnShipmentRequest);

        /// <summary>
        /// Reads from a ReturnShippingDataSet but returns a ShippingDataSet.ShipmentDataTable, so
        /// the result is not a table of the input data set's type.
        /// </summary>
        ShippingDataSet.ShipmentDataTable ViewClearance(ReturnShippingDataSet shipmentDataSet, bool readOnly);


        bool ViewEmailLabel(ReturnShippingDataSet shipmentDataSet, bool readOnly);

        /// <summary>
        /// This and the suggested-document variant take the original shipment's data set alongside
        /// the current one.
        /// </summary>
        bool ViewEmailLabelAdditionalDoc(ReturnShippingDataSet shipmentDataSet, ReturnShippingDataSet originalShipmentDataSet, bool readOnly);

        bool ViewEmailLabelSuggestedDoc(ReturnShippingDataSet shipmentDataSet, ReturnShippingDataSet originalShipmentDataSet, bool readOnly);

        ShippingUtilsDataSet.ShipmentOverviewRow ShowLinkedOutboundShipment(bool readOnly);


        /// <summary>
        /// Each error handler returns a UserActionEnum for the caller to act on. The inputs vary:
        /// an int code with an untyped parameter list, a message string, a list of strings, or
        /// nothing.
        /// </summary>
        UserActionEnum HandleTradeLinkETDSEError(int errorCode, List<object> parameterList);

        UserActionEnum HandleTradeLinkSEError(int errorCode, List<object> parameterList);

        UserActionEnum HandleDocError(string error_message);

        UserActionEnum HandleCommError();

        UserActionEnum HandlePsduCommError();

        UserActionEnum HandlePsduSysError();

        UserActionEnum HandlePsduDocError(List<string> virusDocList);
        
        /// <summary>
        /// Unlike the handlers above, this and the calls below return nothing, so the caller gets
        /// no user choice back.
        /// </summary>
        void ShowETDPsduError(string error);

        void ShowShipmentErrorPopup(RecipientGroupDataSet.GroupShippingResultDataTable table);

        void ShowIPDOvernightLetter(MessageBoxResult result, ShippingUtilsDataSet.ShipmentOverviewRow row);

        /// <summary>
        /// Every value needed to build the document is passed in as a separate string, with the
        /// tracking number first.
        /// </summary>
        void PreviewReturnInstructionsDocument(string trackingNumber, string senderCountry, string senderState, string recipientCountry, 
                                                                    string recipientState, string shipperInstructions, string instructionsLanguageCode, string instructionsLanguageLocalCode);
    }
}
