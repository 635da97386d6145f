/*
 * Declares the calls that open maintenance, lookup and selection dialogs for stored shipping data,
 * such as senders, recipients, importers, brokers, commodities, harmonized codes and recipient
 * groups. Data moves in and out as typed rows and tables from ShippingDataSet,
 * ShippingUtilsDataSet and RecipientGroupDataSet, as Guid identifiers, or as strings. Many
 * operations come in two shapes. One takes only data arguments. The other also takes a Windows
 * Forms IWin32Window owner, an EventHandler<PopupFormEventArgs> close handler, and often an out
 * DialogResult. Beyond return values, callers get outcomes through out parameters such as success
 * flags, AddrValidatorUserOption and company ids, and through ref filter strings the callee may
 * overwrite.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
using System;
using System.Windows.Forms;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces
{
    public interface IDataPackage
    {
        void ShowAddressBookMaintenance();
        void ShowCommodityMaintenance();
        /// <summary>
        /// Takes a List of recipient rows so several addresses can be checked in one call; nothing
        /// comes back through the return value.
        /// </summary>
        void OpenVerifyAddress(List<ShippingDataSet.RecipientRow> RecipientsToVerify);
        /// <summary>
        /// ResultCounters maps a string key to an int count, and the user's choice comes back
        /// through the out UseSuggested, which the implementation must assign before returning.
        /// </summary>
        void OpenVerifyAddressResults(ShippingDataSet.RecipientDataTable SuggestedResults, Dictionary<string,int> ResultCounters, bool UpdateDB, out AddrValidatorUserOption UseSuggested);
        /// <summary>
        /// Also carries the PassedRecipient table and a Message string; the out UseSuggested comes
        /// before Message, so positional calls must keep that order.
        /// </summary>
        void OpenVerifyAddressResults(ShippingDataSet.RecipientDataTable SuggestedResults, ShippingDataSet.RecipientDataTable PassedRecipient, Dictionary<string,int> ResultCounters, bool UpdateDB, out AddrValidatorUserOption UseSuggested,string Message);
        /// <summary>
        /// Dictionary keys are unique, so each key char maps to exactly one char value.
        /// </summary>
        System.Collections.Generic.Dictionary<char, char> GetSpecialCharsList();

        //Sender
        ShippingDataSet.SenderRow ShowSenderList(string companyIdPattern);
        /// <summary>
        /// Returns a whole SenderDataTable for a company id, whereas ShowSenderList returns a
        /// single SenderRow.
        /// </summary>
        ShippingDataSet.SenderDataTable ShowSenderDetail(string companyId, bool allowTemporary);
        ShippingDataSet.SenderDataTable ShowSenderDetailModify(Guid senderId);
        /// <summary>
        /// The caller supplies the table and gets a table back, and the out success flag reports
        /// the outcome apart from that returned table.
        /// </summary>
        ShippingDataSet.SenderDataTable ShowSenderDetailCreate(ShippingDataSet.SenderDataTable senderTable, bool allowTemporary, out bool success);
        ShippingDataSet.SenderDataTable ShowSenderTntDefault(ShippingDataSet.SenderDataTable senderTable, out bool success);
        /// <summary>
        /// Differs from the table-based overload by taking a company id string and returning a
        /// single SenderRow.
        /// </summary>
        ShippingDataSet.SenderRow ShowSenderDetailCreate(string companyId, bool allowTemporary);
        ShippingDataSet.SenderDataTable ShowSenderDetail(ShippingDataSet.SenderRow senderRow);
        void ShowSenderDetailReadOnly(Guid senderId);
        /// <summary>
        /// Returns the chosen SenderRow and also reports the dialog's DialogResult, so the caller
        /// can tell whether the row came from an accepted dialog.
        /// </summary>
        ShippingDataSet.SenderRow ShowSenderListPopup(System.Windows.Forms.IWin32Window owner, EventHandler<PopupFormEventArgs> closeEventHandler,out System.Windows.Forms.DialogResult dialogResult);
        /// <summary>
        /// Returns void and has no out parameter, so among its parameters closeEventHandler is the
        /// only path back to the caller.
        /// </summary>
        void ShowSenderListPopup(IWin32Window owner, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler);
        ShippingDataSet.SenderRow ShowSenderListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        void ShowSenderDetailCreate(System.Windows.Forms.IWin32Window owner, ShippingDataSet.SenderDataTable senderTable, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler);
        /// <summary>
        /// The senderId here is a string, while the modify and read-only overloads identify a
        /// sender by Guid.
        /// </summary>
        ShippingDataSet.SenderDataTable ShowSenderDetailCreate(IWin32Window owner, string senderId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler,out DialogResult dialogResult);
        void ShowSenderDetailModify(System.Windows.Forms.IWin32Window owner, Guid senderId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler);
        void ShowSenderDetailReadOnly(IWin32Window owner, Guid senderId, EventHandler<PopupFormEventArgs> closeEventHandler);
        /// <summary>
        /// Returns the DialogResult directly instead of through an out parameter.
        /// </summary>
        DialogResult ShowSenderDetailCreateDefault(IWin32Window owner, ShippingDataSet.SenderDataTable senderTable);

        //Recipient
        Guid ShowRecipientListByContactName(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg);
        /// <summary>
        /// Because filterValue is passed by ref, the callee may replace the caller's filter text;
        /// the chosen recipient comes back as a Guid.
        /// </summary>
        Guid ShowRecipientListByCompId(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg);
        Guid ShowRecipientListByCompName(ref string filterValue, GlobalizationErrMsg supportGlobalizationMsg);
        /// <summary>
        /// The country-filtered variants take a country string and no GlobalizationErrMsg, unlike
        /// the contact-name, company-id and company-name lookups.
        /// </summary>
        Guid ShowRecipientListByCompIdAndFixedCountry(ref string filterValue, string countryFilter);
        Guid ShowRecipientListByFixedCountry(string countryCode);
        Guid ShowRecipientListByCompIdAndCountry(ref string filterValue, string countryFilter);
        Guid ShowRecipientListByCountry(string countryCode);

        /// <summary>
        /// Returns the sender table and reports two separate out flags, resultOK and HasCanceled,
        /// which the caller has to read together.
        /// </summary>
        ShippingDataSet.SenderDataTable ShowSenderTntExtra(ShippingDataSet.SenderDataTable senderDetailTable, string recordCounterText, out bool resultOK, out bool HasCanceled);

        /// <summary>
        /// Returns a Guid and hands the company id back through out companyId; the three bools are
        /// independent flags passed to the form.
        /// </summary>
        Guid PopupRecipientDetailFormInModifyMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool fixedCountry, bool codDiaRecipientEdit, bool returnRecipientEdit);
        Guid PopupRecipientDetailFormForIRSenderInModifyMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool senderIdVisibility);
        /// <summary>
        /// The read-only form takes only the table and gives no company id back.
        /// </summary>
        Guid PopupRecipientDetailFormInReadOnlyMode(ShippingDataSet.RecipientDataTable recipientTable
           
            );
        Guid PopupRecipientDetailFormForIRSenderInReadOnlyMode(ShippingDataSet.RecipientDataTable recipientTable,bool senderIdVisibility);
        Guid PopupRecipientDetailFormInCreationMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool returnRecipientEdit);
        Guid PopupRecipientDetailFormForIRSenderInCreationMode(ShippingDataSet.RecipientDataTable recipientTable, out string companyId, bool senderIdVisibility);
        /// <summary>
        /// Overloads the table-based creation call by taking a company id and returning a
        /// RecipientRow instead of a Guid.
        /// </summary>
        ShippingDataSet.RecipientRow PopupRecipientDetailFormInCreationMode(string companyId, bool allowTemporary);
        /// <summary>
        /// The out DialogResult sits before supportGlobalizationMsg in this overload, unlike the
        /// clearanceLocation overload where it comes last.
        /// </summary>
        ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult, GlobalizationErrMsg supportGlobalizationMsg);
        ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, string filter, string clearanceLocation, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingDataSet.RecipientRow ShowRecipientListPopup(IWin32Window owner, bool readOnly, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingDataSet.RecipientDataTable ShowRecipientDetailCreate(IWin32Window owner, string companyId, bool allowTemporary, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingDataSet.RecipientDataTable ShowRecipientDetailCreate(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        ShippingDataSet.RecipientDataTable ShowRecipientDetailModify(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        /// <summary>
        /// Selects the recipient by Guid instead of by a supplied RecipientDataTable; both
        /// overloads return the resulting table.
        /// </summary>
        ShippingDataSet.RecipientDataTable ShowRecipientDetailModify(IWin32Window owner, Guid recipientId, bool allowTemporary, bool fixCountry, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        void ShowRecipientDetailReadOnly(IWin32Window owner, ShippingDataSet.RecipientDataTable recipientTable, EventHandler<PopupFormEventArgs> closeEventHandler);

        //IPDRecipient
        ShippingDataSet.IPDRecipientRow ShowCreateIPDRecipient(string filter);
        void ShowIPDRecipientDetailReadOnly(System.Windows.Forms.IWin32Window owner, Guid ipdRecipientId);
        ShippingDataSet.IPDRecipientRow ShowIPDRecipientListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);

        //Importer
        Guid ShowImporterListByCompId(ref string pattern);
        ShippingDataSet.ImporterRow ShowImporterDetailModify(ShippingDataSet.ImporterDataTable importerTable, bool allowTemporary);
        void ShowImporterDetailReadOnly(Guid importerGuid);
        ShippingDataSet.ImporterRow ShowCreateImporter(string companyId, bool allowTemporary);
        /// <summary>
        /// Unlike the sender and recipient popups, this one takes no close handler; the result
        /// arrives through the return value and the out DialogResult.
        /// </summary>
        ShippingDataSet.ImporterRow ShowImporterListPopup(IWin32Window owner, string filter, out DialogResult dialogResult);

        //Broker
        Guid ShowBrokerListByCompId(ref string pattern);
        ShippingDataSet.BrokerRow ShowBrokerDetailCreate(string brokerId, bool allowTemporary);
        /// <summary>
        /// One method covers both editing and viewing through the readOnly flag, where senders have
        /// separate ShowSenderDetailReadOnly calls.
        /// </summary>
        ShippingDataSet.BrokerRow ShowBrokerDetailModify(Guid brokerId, bool allowTemporary, bool readOnly);
        ShippingDataSet.BrokerRow ShowBrokerDetailModify(ShippingDataSet.BrokerDataTable brokerTable, bool allowTemporary, bool readOnly);
        ShippingDataSet.BrokerRow ShowBrokerListPopup(IWin32Window owner, string filter, out DialogResult dialogResult);

        //Commodity
        string ShowCommodityCodeList(ref string pattern);
        /// <summary>
        /// The returnDescrip flag selects what the returned string holds, while the ref pattern may
        /// be rewritten by the callee.
        /// </summary>
        string ShowCommodityCodeList(ref string pattern, bool returnDescrip);
        /// <summary>
        /// The multipleSelection overloads return a List, so several commodity rows can come back
        /// from one call.
        /// </summary>
        List<ShippingUtilsDataSet.CommodityRow> ShowCommodityCodeList(string pattern, bool multipleSelection);
        /// <summary>
        /// Also takes an existing ShippingDataSet, named with global:: to avoid any clash in name
        /// lookup.
        /// </summary>
        List<ShippingUtilsDataSet.CommodityRow> ShowCommodityCodeList(string pattern, bool multipleSelection, global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet shippingdataset);
        ShippingUtilsDataSet.CommodityRow ShowCreateCommodityCode(string commodityId);
        /// <summary>
        /// Returns object, so the caller has to cast the result to the type the implementation
        /// supplies.
        /// </summary>
        object ShowCommodityListPopup(IWin32Window owner, string filter, bool multipleSelection, out DialogResult dialogResult);
        object ShowCommodityListPopup(IWin32Window owner, string filter, bool multipleSelection, out DialogResult dialogResult, global::PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet shippingdataset);
        ShippingUtilsDataSet.CommodityRow ShowCommodityListPopup(IWin32Window owner, string filter, out DialogResult dialogResult);

        //DG Commodities
        List<ShippingUtilsDataSet.DGCommodityRow> ShowDGCommoditiesSelectionPopup(string filterValue, bool multipleSelection);
        ShippingUtilsDataSet.DGCommodityRow ShowCreateDGCommodityCode(string filter);
        ShippingUtilsDataSet.DGCommodityRow ShowDGCommoditiesSelectionPopup(IWin32Window owner, string filter, out DialogResult dialogresult);

        //HarmonizedCode
        string ShowHarmonizedCodeList(ref string pattern);
        string ShowHarmonizedCodeList(IWin32Window owner, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        string ShowHarmonizedCodeList(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);
        /// <summary>
        /// Takes eight arguments, including the CascadeHSSearchResponse, and returns a
        /// string-to-string Dictionary.
        /// </summary>
        Dictionary<string, string> ShowHSCodeSearch(string Acc, string Meter, string Desc, string DestCntyTerr, bool DestCntyEditable, CascadeHSSearchResponse hsCodeSearchResponse, string Language, bool isDestSame);


        //CI Comments
        string ShowCICommentsList(ref string pattern);
        ShippingUtilsDataSet.CommercialInvoiceCommentsRow ShowCICommentListPopup(System.Windows.Forms.IWin32Window owner, out DialogResult dialogResult);
        
        //RecipientGroup
        Guid PopupRecipientGroupDetailFormInCreationMode(ref string groupID);
        /// <summary>
        /// Differs from the previous overload only by ref: calling with ref id picks the
        /// Guid-returning version, and passing id plainly picks this row-returning one.
        /// </summary>
        RecipientGroupDataSet.RecipientGroupRow PopupRecipientGroupDetailFormInCreationMode(string groupID);
        Guid PopupRecipientGroupDetailFormInModifyMode(Guid recipientGroupId);
        Guid PopupRecipientGroupDetailFormInReadOnlyMode(Guid recipientGroupId);
        Guid ShowRecipientGroupList(ref string groupID);
        Guid ShowRecipientGroupDetail(string groupID);
        void ShowRecipientGroupDetailModify(System.Windows.Forms.IWin32Window owner, Guid recipientGroupId, EventHandler<PopupFormEventArgs> closeEventHandler);
        void ShowRecipientGroupDetailReadOnly(System.Windows.Forms.IWin32Window owner, Guid recipientGroupId, EventHandler<PopupFormEventArgs> closeEventHandler);
        /// <summary>
        /// Creation takes a group code string and an isTemporary flag instead of a Guid, since the
        /// group has no id yet.
        /// </summary>
        void ShowRecipientGroupDetailCreate(System.Windows.Forms.IWin32Window owner, string code,  bool isTemporary, EventHandler<PopupFormEventArgs> closeEventHandler);
        RecipientGroupDataSet.RecipientGroupRow ShowRecipientGroupListPopup(IWin32Window owner, string filter, EventHandler<PopupFormEventArgs> closeEventHandler, out DialogResult dialogResult);

        //Department
        void ShowDepartment();
        string ShowDepartment(IWin32Window owner, out DialogResult dialogResult);

        //Document Types
        void ShowDocumentTypes();
        string ShowDocumentTypes(IWin32Window owner, bool domestic, out DialogResult dialogResult);

        //Message Language
        void ShowMessageLanguage(object pageData);

        //Shipment Reference
        void ShowShipmentReference();
        string ShowShipmentReference(IWin32Window owner, out DialogResult dialogResult);
        /// <summary>
        /// Takes a ShipmentRow and returns a ShipmentRow; the readyOnly flag is passed alongside.
        /// </summary>
        ShippingDataSet.ShipmentRow ShowLithium(ShippingDataSet.ShipmentRow shipmentRow, bool readyOnly);
    }
}
