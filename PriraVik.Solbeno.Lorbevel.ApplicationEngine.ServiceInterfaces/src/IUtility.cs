/*
 * Declares the utility service surface: lookup lists, code descriptions, meter and background-log
 * access, file helpers and version info, along with shared enums and delegates. IUtilityListC
 * holds the WCF operations, and both IUtility and IUtilityU inherit them. IUtility adds members
 * that carry no OperationContract, so they are not exposed over WCF. IUtilityU is itself a service
 * contract, and its endpoint exposes its own operations together with the inherited ones. Several
 * of those operations take a culture name or a user context as explicit parameters.
 */
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using MessageLanguageDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
  /// <summary>
  /// Not marked ServiceContract, so its lookup properties and helper methods are ordinary interface
  /// members; only the inherited IUtilityListC operations carry WCF attributes.
  /// </summary>
  public interface IUtility : IUtilityListC
  {
    /// <summary>
    /// Takes only a version string; IUtilityU declares an operation with the same name that also
    /// takes a UserContext.
    /// </summary>
    EulaInformation ReadLicenseFile(string gsmwVersion);

    #region Plain old source code for no caching.

    /// <summary>
    /// Like the other list properties here, this takes no culture argument, unlike IUtilityU's
    /// ListByReferenceEntityAndLanguageFromCache, which needs one passed in.
    /// </summary>
    MessageLanguageDataTable CountryOfMfgListWithSelectAndDeletedCountry { get; }
    MessageLanguageDataTable CommodityPurposeListWithNone { get; }

    MessageLanguageDataTable GroupPrintOrderList { get; }

    MessageLanguageDataTable SignatureOptionList { get;}

    #endregion

    /// <summary>
    /// IUtilityU's CodeDescription takes a culture name first; this one and
    /// CodeDescriptionInEnglish take only the reference entity and code id.
    /// </summary>
    string CodeDescription(string referenceEntity, string codeId);
    string CodeDescriptionInEnglish(string referenceEntity, string codeId);

    #region For address management
    MessageLanguageDataTable GetStateProvinceList(string countryCode);
    MessageLanguageDataTable GetCityList(string countryCode);
    /// <summary>
    /// Overloading GetCityList is possible here because these members are not WCF operations;
    /// within a service contract, operation names must be unique unless OperationContract sets a
    /// Name.
    /// </summary>
    MessageLanguageDataTable GetCityList(string countryCode, string stateCode);
    /// <summary>
    /// The three validators return a plain bool and take a single code string each.
    /// </summary>
    bool IsCountryValid(string countryCode);
    bool IsCountryOfManufactureValid(string countryCode);
    bool IsCommodityPurposeValid(string commodityPurpose);
    #endregion
    
    #region For Rate Management
    MessageLanguageDataTable VisibilityList { get; }
    MessageLanguageDataTable VisibilityListWithNone { get; }
    MessageLanguageDataTable CountryList { get; }
    MessageLanguageDataTable DistanceUomList { get; }
    #endregion

    #region Country of Mfg
    MessageLanguageDataTable CountryOfMfgList { get; }
    MessageLanguageDataTable CountryOfMfgListWithSelect { get; }
    MessageLanguageDataTable CountryListEn { get; }
    #endregion

    #region For Recurring Group Management
    MessageLanguageDataTable DayOfWeekList { get; }
    #endregion

    #region For Lookup Management
    MessageLanguageDataTable CurrencyList { get; }
    MessageLanguageDataTable CurrencyListEn { get; }
    MessageLanguageDataTable CurrencyListALL { get; }
    MessageLanguageDataTable WeightList { get; }
    MessageLanguageDataTable DangerousGoodsWeightList { get; }
    MessageLanguageDataTable UnitOfMeasureList { get; }
    MessageLanguageDataTable UnitOfMeasureListWithSelect { get; }
    MessageLanguageDataTable UnitOfMeasureListWithNone { get; }
    MessageLanguageDataTable UnitOfMeasureListWithNoneEn { get; }
    MessageLanguageDataTable LengthList { get; }
    /// <summary>
    /// Exposed here as a property; IUtilityU exposes the same table type as a method operation,
    /// UserLanguageList().
    /// </summary>
    UserDataSet.LanguageDataTable UserLanguageList { get; }
    #endregion

    #region For Group Management
    MessageLanguageDataTable UserGroupLevelList { get; }
    MessageLanguageDataTable GroupDefaultsList { get; }
    MessageLanguageDataTable GroupDefaultsTypeList { get; }
    MessageLanguageDataTable ShippingFlavours { get; }
    #endregion

    #region For Ship Management
    MessageLanguageDataTable ETD_Status { get; }
    MessageLanguageDataTable PSDU_Status { get; }
    MessageLanguageDataTable ShipmentType { get; }
    MessageLanguageDataTable PickupTypes { get; }
    MessageLanguageDataTable ShipmentStatus { get; }
    MessageLanguageDataTable ShipmentStatusExtended { get; }
    MessageLanguageDataTable ShipmentStatusIpd { get; }
    MessageLanguageDataTable ShipmentTypeDefaults { get; }
    MessageLanguageDataTable ShipmentTypeShip { get; }
    MessageLanguageDataTable ShipmentTypeShipReturn { get; }
    MessageLanguageDataTable TermsOfSaleList { get; }
    MessageLanguageDataTable TermsOfSaleListWithNone { get; }
    MessageLanguageDataTable DangerousGoodsTypeList { get; }
    MessageLanguageDataTable DangerousGoodsTypeListEmail { get; }
    MessageLanguageDataTable UKDomesticDangerousGoodsTypeList { get; }
    MessageLanguageDataTable DangerousGoodsTypeListIPD { get; }
    MessageLanguageDataTable ETDDocTypeList { get; }
    MessageLanguageDataTable DocPermissionList { get; }
    MessageLanguageDataTable PsduRequiredDocTypeList { get; }
    MessageLanguageDataTable BillingExceptionsList { get; }
    MessageLanguageDataTable ShipmentExceptionLanguageList { get; }
    MessageLanguageDataTable CodPaymentTypeList { get; }
    MessageLanguageDataTable FreightOnValueList { get; }
    MessageLanguageDataTable PurposeOfShipmentListIndia { get; }
    MessageLanguageDataTable PurposeOfShipmentList { get; }
    MessageLanguageDataTable PaymentTypeList { get; }
    MessageLanguageDataTable PaymentTypeIRList { get; }
    MessageLanguageDataTable PaymentTypeListIpd { get; }
    MessageLanguageDataTable PaymentTypeListIpdWithNone { get; }
    MessageLanguageDataTable ReturnReasonTypeListOutBound { get; }
    MessageLanguageDataTable ReturnReasonTypeListOutBoundWithNone { get; }
    MessageLanguageDataTable ReturnReasonTypeListInBound { get; }
    MessageLanguageDataTable ReturnReasonTypeListInBoundWithNone { get; }

    MessageLanguageDataTable AesEeiFilingOptionList { get; }
    MessageLanguageDataTable B13aFilingOptionList { get; }
    MessageLanguageDataTable AesEeiFtrExemptionList { get; }
    MessageLanguageDataTable RemovedAesEeiFtrExemptionList { get; }
    MessageLanguageDataTable ReturnInstructionsLanguageList { get; }
    #endregion

    #region For Print Utility
    MessageLanguageDataTable UploadTypeList { get; }
    MessageLanguageDataTable ReturnTypeList { get; }
    #endregion

    #region For Edit Controls
    MessageLanguageDataTable EditControlsList { get; }
    #endregion

    #region For LabelFormat
    MessageLanguageDataTable LabelFormatList { get; }
    #endregion

    #region CommonLogic
    void clearCache();
    #endregion
  }

  /// <summary>
  /// Carries the WCF operations shared by IUtility and IUtilityU; any change here changes both.
  /// </summary>
  [ServiceContract]
  public interface IUtilityListC
  {
    #region Moved from DataAccess Utility

    /// <summary>
    /// File helpers take or return file names and streams directly, so they act on the service's
    /// side, not the client's.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    bool DeleteFile(string fileName);
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    System.IO.FileStream ReloadFile(System.IO.FileStream fileStream);
    #endregion

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MessageDatabaseDataTable MessageDatabaseList();

    /// <summary>
    /// Takes the whole MessageDatabaseDataTable and returns an int.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int MessageDatabaseUpdate(UtilityDataSet.MessageDatabaseDataTable messageDatabaseDataTable);

    /// <summary>
    /// The default-flag and hidden-flag filters each come in pairs, one returning MeterDataTable
    /// and one returning METERACCOUNTDataTable.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MeterDataTable MeterListByDefaultFlag(bool defaultFlag);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.METERACCOUNTDataTable MeterAccountListByDefaultFlag(bool defaultFlag);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MeterDataTable MeterListByHiddenFlag(bool hiddenFlag);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.METERACCOUNTDataTable MeterAccountListByHiddenFlag(bool hiddenFlag);

    /// <summary>
    /// Integer and string meter numbers use two distinct operation names rather than an overload,
    /// which keeps WCF operation names unique.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int IntegerMeterCountByMeter(int meterNumber);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int StringMeterCountByMeter(string meterNumber);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MeterDataTable MeterList();

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.METERACCOUNTDataTable MeterAccountList();

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MeterDataTable MeterDetailByAccount(string accountNumber);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.MeterDataTable MeterListByCountry(string countryCode);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    string MeterNumberForAccountNumber(string accountNumber);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int MeterUpdateSoftwareVersion(string softwareVersion);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int MeterUpdate(UtilityDataSet.MeterDataTable meterDataTable);

    /// <summary>
    /// Takes both an account string and a meter string.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    int MeterDelete(string account, string meter);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UtilityDataSet.BackgroundLogDataTable BackgroundLogList();

    /// <summary>
    /// Task type and status are passed as free strings; nothing in the contract restricts their
    /// values.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    void CreateBackgroundLogRecord(string taskType, string taskStatus);


    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    bool IsETDAvailable(string SenderCountryCode, string RecipCountryCode);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    ShippingDataSet.SenderDataTable GetSenderDetailsByAccount(string account);

  }



  /// <summary>
  /// A separate service contract that inherits IUtilityListC, so an endpoint built on it exposes
  /// the inherited meter, file and log operations as well as its own.
  /// </summary>
  [ServiceContract]
  public interface IUtilityU : IUtilityListC
  {
    #region For Login
    /// <summary>
    /// Same name as IUtility.ReadLicenseFile, but it also takes a UserContext.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    EulaInformation ReadLicenseFile(string gsmwVersion, UserContext user);
	#endregion

    #region Plain old source code for caching

    #region Multiple language
    /// <summary>
    /// Both culture name and reference entity are explicit parameters, so the caller's culture
    /// travels with each request.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    MessageLanguageDataTable ListByReferenceEntityAndLanguageFromCache(string cultureName, string referenceEntity);

    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    string CodeDescription(string cultureName, string referenceEntity, string codeId);

    [OperationContract]
    [FaultContract (typeof(PriraVikWcfServiceFault))]
    UserDataSet.LanguageDataTable UserLanguageList();

    #endregion Multiple language

    /// <summary>
    /// Takes a language string and returns the same LanguageDataTable type as UserLanguageList.
    /// </summary>
    [OperationContract]
    [FaultContract(typeof(PriraVikWcfServiceFault))]
    UserDataSet.LanguageDataTable UserLanguageDetail(string language);
    #endregion
    
  }
  [ServiceContract]
  public interface IVersion
  {

    #region Plain old source code for NO caching for LORBEVEL Client upgrade
    AssemblyInfo AssemblyInfo
    {
        // Putting OperationContract on the get accessor exposes the property as an operation,
        // which WCF names get_AssemblyInfo by default.
        [OperationContract]
        get;
    }
    #endregion
  }


  /// <summary>
  /// Only five distinct values, 0 to 4 in declaration order; every name after AutoScriptUrl is an
  /// alias for one of them.
  /// </summary>
  public enum ProxyMode
  {
      NotSet,
      NoProxy,
      ProxyServer,
      DetectFromBrowser,
      AutoScriptUrl,
      /// <summary>
      /// Aliases share a value, so ToString on such a value may return either name; compare values,
      /// not names. Enum.Parse accepts both names, so "IE5_SETTINGS" and "DetectFromBrowser" both
      /// parse to 3.
      /// </summary>
      NONE = NotSet,
      NO_PROXY = NoProxy,
      PROXY_SPECIFIED = ProxyServer,
      SingleProxy = ProxyServer,
      PROXY_IE_CONFIG = DetectFromBrowser,
      IE5_SETTINGS = DetectFromBrowser,
      USE_AUTO_PROXY = AutoScriptUrl,
      AutoConfigure = AutoScriptUrl
  }

  /// <summary>
  /// Three distinct values: Essential 0, Optional 1 and All 2. Static, Rate,
  /// RatesAndTariffsDownload and Both are aliases, so Rate and RatesAndTariffsDownload are both 1.
  /// </summary>
  public enum RateDownloadLevel
  {
      Essential,
      Optional,
      All,
      Static = Essential,
      Rate = Optional,
      RatesAndTariffsDownload = Optional,
      Both = All
  }

  /// <summary>
  /// No explicit values, so NotLogged is 0 and is also default(LoginResult). Inserting a member
  /// anywhere but the end shifts the numbers of the members after it.
  /// </summary>
  public enum LoginResult
  {
      NotLogged,
      Ok,
      CredentialsIncorrect,
      RequestRejected,
      SystemFailure,
      VersionMismatch,
      DbVersionMismatch,
      CancelLogin,
      PasswordNotProvided,
      EncryptPassword
  }

  /// <summary>
  /// Values are explicit, so reordering the members does not change their numbers; None is 0 and is
  /// the default.
  /// </summary>
  public enum LoginRejectReason
  {
      None = 0,
      Migration = 1,
      Shutdown = 2,
      InitialSetup = 3,
      InvalidMeter = 4
  }

  /// <summary>
  /// Eight distinct values, ShowPrintLocation 0 through PackageTypes 7; PackageTypes is the only
  /// one with no alias.
  /// </summary>
  public enum SysParamChangedItem
  {
      ShowPrintLocation,
      IpdPreAlertAccount,
      AllowIpd,
      AllowEtd,
      AllowTld,
      AllowIR,
      ShowReturnPrintLocation,
      PackageTypes,
      LocalPrintDestinationOption = ShowPrintLocation,
      PreAlertAccount = IpdPreAlertAccount,
      IPDOptions = AllowIpd,
      ETDAllowed = AllowEtd,
      TLDAllowed = AllowTld,
      IRAllowed = AllowIR,
      ReturnPrintDestinationOption = ShowReturnPrintLocation
  }
  /// <summary>
  /// Handlers get a list, so a single invocation can report several changed items at once.
  /// </summary>
  public delegate void SysParamChangedEventHandler(List<SysParamChangedItem> itemList);


  /// <summary>
  /// Carries no data; a handler learns only that it was invoked.
  /// </summary>
  public delegate void Signal();

  /// <summary>
  /// Passes a single string and nothing else to each handler.
  /// </summary>
  public delegate void TransactionRequestUpdated(string trans_name_request);
}
