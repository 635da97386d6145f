/*
 * Declares the preference service contracts, which hand user, entity, shipping, return and pickup
 * defaults to callers as typed data sets and tables. IPreferencesC holds the operations that work
 * from explicit ids, names or tables. IPreferencesU extends it for WCF clients: most of its
 * operations also take the caller's UserContext, and its loaders return the data they fill.
 * IPreferences extends the same base with parallel members that omit UserContext and carry no
 * operation attributes. Every declared operation names PriraVikWcfServiceFault as its fault
 * contract, so a failure raised as that fault reaches the client as a typed fault.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.ExceptionLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// This interface has no ServiceContract and its own members have no OperationContract, so only
    /// the members inherited from IPreferencesC are attributed as WCF operations. Most members here
    /// mirror an IPreferencesU operation of the same name but take no UserContext. Several IPD
    /// loaders here return void and so must fill the argument they are given.
    /// </summary>
    public interface IPreferences : IPreferencesC
    {
        /// <summary>
        /// Returns void, so the result has to be written into shippingDataSet itself. The
        /// IPreferencesU form returns the data set because over WCF the argument arrives as a
        /// serialized copy, and changes to it do not travel back to the client.
        /// </summary>
        void LoadIPDShippingRecipientData(ShippingDataSet shippingDataSet);

        void LoadIPDShippingSenderData(ShippingDataSet shippingDataSet);

        /// <summary>
        /// Counterpart of IPreferencesU.CreateReturnPreferences, which takes a UserContext; this
        /// form takes none.
        /// </summary>
        Guid CreateReturnPreferences();

        /// <summary>
        /// Same parameters as IPreferencesU.ReturnPreferencesSave except for the trailing
        /// UserContext. The skip/carry/other table is passed beside the return transfer object, so
        /// both arrive in one call.
        /// </summary>
        bool ReturnPreferencesSave(ReturnDatasetWcfTransferObject returnShippingDTO, SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable, List<string> canModifyBefore, List<string> canModifyAfter);

        /// <summary>
        /// Takes no user id, unlike IPreferencesU.GetWeightType, which takes a string userID.
        /// </summary>
        string GetWeightType();

        PreferencesDataSet.UserDefaultsDataTable LoadTransactionUserPreferencesByDetail(string prefName);

        /// <summary>
        /// Has no user argument; the WCF form UserDefaultsListByUser receives the user as a
        /// UserContext.
        /// </summary>
        PreferencesDataSet.UserDefaultsDataTable UserDefaultsListByCurrentUser();

        bool HasUserDefaultsCRNCommodityPreference();

        string GetUserDefaultByName(string prefGroup, string prefName);

        ShippingDataSet.RecipientDataTable GetUserPreferencesDiaRecipientDetail();

        ShippingDataSet LoadShippingData();

        RecipientGroupDataSet LoadShippingRGData();

        /// <summary>
        /// The last package table goes in and a package table comes back; the WCF form puts a
        /// UserContext before it.
        /// </summary>
        ShippingDataSet.PackageDataTable LoadShippingPackageData(ShippingDataSet.PackageDataTable LastPackageDataTable);

        PickupDataSet.PickupPreferencesDataTable LoadPickupPreferences();

        List<string> ShipmentSkipFields();

        List<string> ShipmentCarriedFields();

        /// <summary>
        /// Selected by tracking number alone; the WCF form adds a UserContext ahead of
        /// trackingNumber.
        /// </summary>
        ShippingDataSet LoadIPDMasterShippingData(string trackingNumber);

        /// <summary>
        /// Like the other void IPD loaders beside it, this fills the object it is passed. The WCF
        /// forms of this method, LoadIPDCRNSenderData, LoadIPDCRNRecipientGroupData and
        /// LoadIPDCRNPackageCommodityData return the filled object instead.
        /// </summary>
        void LoadIPDCRNShippingData(ShippingDataSet shippingDataSet, string trackingNumber);

        void LoadIPDCRNSenderData(ShippingDataSet shippingDataSet);

        void LoadIPDCRNRecipientGroupData(RecipientGroupDataSet recipientGroupDataSet, string trackingNumber);

        void LoadIPDCRNPackageCommodityData(ShippingDataSet.PackageCommodityDataTable commodityDataTable);

        /// <summary>
        /// Unlike the void IPD loaders, this returns a separate IPDShippingCIDataResponse rather
        /// than the commercial invoice table it receives.
        /// </summary>
        IPDShippingCIDataResponse LoadIPDShippingCIData(ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable);

        /// <summary>
        /// Already returns the data set, and its IPreferencesU form has the identical signature
        /// with no UserContext.
        /// </summary>
        ShippingDataSet LoadShippingRecipientData(ShippingDataSet shippingDataSet, bool ipdService);

        /// <summary>
        /// Takes and returns the return-shipping transfer object; the WCF form appends a
        /// UserContext named user.
        /// </summary>
        ReturnDatasetWcfTransferObject LoadReturnSenderData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO);

        ReturnDatasetWcfTransferObject LoadReturnRecipientData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO);

        ShippingDataSet LoadShippingSenderData(ShippingDataSet shippingDataSet);

        ReturnDatasetWcfTransferObject LoadReturnPreferencesData();

        /// <summary>
        /// Looked up by preference id alone, both here and in the WCF form.
        /// </summary>
        ReturnDatasetWcfTransferObject LoadReturnPreferencesById(Guid prefId);

        ShippingDataSet.ShipmentDataTable LoadShipmentDetailsByStatus(string status);

        ReturnShippingDataSet LoadReturnNotificationPreferencesData();

        ReturnDatasetWcfTransferObject LoadReturnShippingData();

        SkipCarryOtherDataSet.SCODataTable LoadReturnSkipCarryOtherData();

        List<string> ReturnShipmentSkipFields();

        List<string> ReturnShipmentCarryFields();

        List<string> ReturnShipmentOtherFields();

        ShippingDataSet.PackageDGCommodityDataTable LoadShippingPackageDGCommodityData(ShippingDataSet.PackageDGCommodityDataTable packDGCommDataTable);
    }

    /// <summary>
    /// Base contract shared by IPreferences and IPreferencesU, so its operations are reachable
    /// through either. None of its members takes a UserContext.
    /// </summary>
    [ServiceContract]
    public interface IPreferencesC
    {

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable EntityDefaultsListByEntityId(Guid entityId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable EntityDefaultsListWithReturnCompanyId(Guid entityId);

        /// <summary>
        /// Selected by default name and entity type with no entity id;
        /// GetEntityDefaultValueByEntityId below adds the id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValue(string defaultName, string entityType);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable GetEntityDefaultValueByEntityId(string defaultName, Guid entityId, string entityType);// PTP-21833 - get default value based entityID

        /// <summary>
        /// Returns only a bool for the named default, whereas GetEntityDefaultValue returns the
        /// matching table.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetEntityDefaultByName(Guid entityId, string defaultGroup, string defaultName);


        /// <summary>
        /// Takes two entity Guids and returns an entity-defaults table.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable CopyEntityDefaultsListByEntityId(Guid copyEntityId, Guid newEntityId);
        /// <summary>
        /// Takes the whole defaults table in one call and reports an int back.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int EntityDefaultsUpdate(PreferencesDataSet.EntityDefaultsDataTable entityDefaultsTable);

        /// <summary>
        /// The user is identified by a string id here, whereas entity operations use Guid ids.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable UserDefaultsListByUserById(string UserId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int UserDefaultsUpdate(PreferencesDataSet.UserDefaultsDataTable userDefaultsTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable ListUserDefaultsByPrefName(string prefName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable ListUserDefaultsByPrefGroup(string prefGroup);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SkipCarryOtherDataSet.SCODataTable SkipCarryOtherList(string prefName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.EntityDefaultsDataTable ListEntityDefaultsByDefName(string defName);// PTP-21833 - get default values based on defName

        /// <summary>
        /// Billing data comes back as user-default rows for the given string user id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable GetBillingDataForUser(string userId);

        /// <summary>
        /// Takes no arguments and returns a string-to-bool dictionary.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        Dictionary<string, bool> LoadBillingFieldsLockedByCTSUser();

        /// <summary>
        /// Takes the same table type as UserDefaultsUpdate but is a separate operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int UserDefaultsInsertRows(PreferencesDataSet.UserDefaultsDataTable userDefaultsTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int SkipCarryOtherSave(SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable);

        /// <summary>
        /// The caller is identified by a plain string user id rather than a UserContext.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ReturnPreferencesDelete(Guid returnPreferencesId, string userId);

        /// <summary>
        /// Returns the same table type as SkipCarryOtherList, but is keyed by form name instead of
        /// preference name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SkipCarryOtherDataSet.SCODataTable LoadReturnSCODataByFormName(string formName);
    }

    /// <summary>
    /// WCF contract for callers that pass their own context. Loaders that fill a data set return
    /// it, so the filled copy reaches the client. Argument order for UserContext varies:
    /// LoadTransactionUserPreferencesByDetail takes it first, while ReturnPreferencesSave and
    /// LoadReturnSenderData take it last.
    /// </summary>
    [ServiceContract]
    public interface IPreferencesU : IPreferencesC
    {
        /// <summary>
        /// Returns the data set that the void IPreferences form can only fill in place.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadIPDShippingRecipientData(ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadIPDShippingSenderData(ShippingDataSet shippingDataSet);

        /// <summary>
        /// UserContext is the final argument here, after the two field-name lists.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool ReturnPreferencesSave(ReturnDatasetWcfTransferObject returnShippingDTO , SkipCarryOtherDataSet.SCODataTable skipCarryOtherDataTable, List<String> canModifyBefore, List<string> canModifyAfter, UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        Guid CreateReturnPreferences(UserContext userContext);

        /// <summary>
        /// Takes a string user id rather than the UserContext used by its neighbours.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetWeightType(string userID);//get weight type of the user

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable LoadTransactionUserPreferencesByDetail(UserContext userContext, string prefName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PreferencesDataSet.UserDefaultsDataTable UserDefaultsListByUser(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool HasUserDefaultsCRNCommodityPreference(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetUserDefaultByName(UserContext userContext, string prefGroup, string prefName);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.RecipientDataTable GetUserPreferencesDiaRecipientDetail(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadShippingData(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet LoadShippingRGData(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.PackageDataTable LoadShippingPackageData(UserContext userContext, ShippingDataSet.PackageDataTable LastPackageDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        PickupDataSet.PickupPreferencesDataTable LoadPickupPreferences(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<string> ShipmentSkipFields(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<string> ShipmentCarriedFields(UserContext userContext);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadIPDMasterShippingData(UserContext userContext, string trackingNumber);

        /// <summary>
        /// The caller's data set goes in as the second argument, and the loaded set is returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadIPDCRNShippingData(UserContext userContext, ShippingDataSet shippingDataSet, string trackingNumber);

        /// <summary>
        /// Takes no UserContext, unlike the other CRN loaders around it.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadIPDCRNSenderData(ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        RecipientGroupDataSet LoadIPDCRNRecipientGroupData(UserContext userContext, RecipientGroupDataSet recipientGroupDataSet, string trackingNumber);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.PackageCommodityDataTable LoadIPDCRNPackageCommodityData(UserContext userContext, ShippingDataSet.PackageCommodityDataTable commodityDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        IPDShippingCIDataResponse LoadIPDShippingCIData(UserContext userContext, ShippingDataSet.CommercialInvoiceDataTable commercialInvoiceDataTable);

        /// <summary>
        /// Neither this nor LoadShippingSenderData takes a UserContext.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadShippingRecipientData(ShippingDataSet shippingDataSet, bool ipdService);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject LoadReturnRecipientData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO, UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet LoadShippingSenderData(ShippingDataSet shippingDataSet);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject LoadReturnSenderData(ReturnDatasetWcfTransferObject returnShippingDataSetDTO, UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject LoadReturnPreferencesData(UserContext user);

        /// <summary>
        /// Needs only the preference id, with no caller context.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject LoadReturnPreferencesById(Guid prefId);

        /// <summary>
        /// Filters shipments by a status string and takes no UserContext.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.ShipmentDataTable LoadShipmentDetailsByStatus(string status);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnShippingDataSet LoadReturnNotificationPreferencesData(UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ReturnDatasetWcfTransferObject LoadReturnShippingData(UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SkipCarryOtherDataSet.SCODataTable LoadReturnSkipCarryOtherData(UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<string> ReturnShipmentSkipFields(UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<string> ReturnShipmentCarryFields(UserContext user);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        List<string> ReturnShipmentOtherFields(UserContext user);

        /// <summary>
        /// Returns the dangerous-goods commodity table after receiving the caller's table and
        /// context.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.PackageDGCommodityDataTable LoadShippingPackageDGCommodityData(UserContext userContext, ShippingDataSet.PackageDGCommodityDataTable packDGCommDataTable);
    }

}
