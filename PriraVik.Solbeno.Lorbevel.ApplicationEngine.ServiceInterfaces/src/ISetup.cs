/*
 * Declares the WCF contract a client uses to read and change setup data: system and report
 * parameters, users and user groups, pending installs and downloads, doc tab fields and
 * configuration, and one scheduled reconcile task. Lists and details come back as typed tables
 * from SetupDataSet and UserDataSet. The table updates for parameters, users, groups and upgrade
 * info each send a whole table and get an int back.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// WCF contract for setup, user, upgrade, doc tab and reconcile task operations. Every
    /// operation declares PriraVikWcfServiceFault, so server errors reach the client as that typed
    /// fault rather than as a generic one.
    /// </summary>
    [ServiceContract]
    public interface ISetup
    {
        #region ISetupParameters Methods

        /// <summary>
        /// Takes no input and returns the location as a plain string, not a path type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetServerDataFileLocation();

        /// <summary>
        /// Sends parameter, report and user rows from three different data sets in one request, and
        /// returns a SystemParameterUpdateReponse instead of the int that ParameterUpdateMany
        /// returns.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SystemParameterUpdateReponse SystemParameterUpdateMany(SetupDataSet.ParameterDataTable parameterDataTable,
                                                               ReportDataSet.ReportDataTable reportDataTable,
                                                               UserDataSet.PriraVikUserDataTable userDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.ParameterDataTable ParameterList();

        /// <summary>
        /// Returns the same table type as ParameterList, so a single parameter arrives as a table
        /// that the caller reads rows from, and that table can hold any number of rows, including
        /// none.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.ParameterDataTable ParameterDetail(string parameter);

        /// <summary>
        /// Takes a whole ParameterDataTable, so many parameter rows travel in one call with a
        /// single int result.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int ParameterUpdateMany(SetupDataSet.ParameterDataTable parameterDataTable);

        /// <summary>
        /// Takes no input, so the int is the only result the caller sees apart from a fault.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int UpdatePackageDimensions();

        /// <summary>
        /// The lookup needs both a rule name and a country code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.CountryRulesDataTable CountryRulesDetail(string ruleName, string countryCode);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.ShipDocumentsDataTable ShipDocumentsList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.LabelsDataTable LabelsList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserDataTable PriraVikUserList();

        /// <summary>
        /// Returns the same table type as PriraVikUserList and is keyed by a string user id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserDataTable PriraVikUserDetail(string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int PriraVikUserUpdate(UserDataSet.PriraVikUserDataTable priraVikUserDataTable);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserWithLevelDataTable PriraVikUserWithLevelListByUserName(string userId);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserWithLevelDataTable PriraVikUserWithLevelList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupList();

        /// <summary>
        /// Group lookups take an int, either a level here or a group number in
        /// PriraVikUserGroupDetail, while user lookups take a string id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupListForLevel(int level);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupDetail(int groupNumber);

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int PriraVikUserGroupUpdate(UserDataSet.PriraVikUserGroupDataTable priraVikUserGroupDataTable);

        /// <summary>
        /// Pending installs and pending downloads are both scoped by the same account and meter
        /// pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.InstallUpgradeDataTable GetPendingInstalls(string account, string meter);

        /// <summary>
        /// Returns InstallUpgradeDataTable, which is the same table type that UpgradeInfoUpdate
        /// accepts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.InstallUpgradeDataTable GetPendingDownloads(string account, string meter);

        /// <summary>
        /// Takes no account or meter, unlike the two pending queries above.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int MoveAllToHistory();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int UpgradeInfoUpdate(SetupDataSet.InstallUpgradeDataTable upgradeInfo);

        /// <summary>
        /// Takes only an install id and an UpgradeRebootOption, rather than the whole
        /// InstallUpgradeDataTable that UpgradeInfoUpdate takes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        int UpgradeInfoSetRebootOption(string installId, UpgradeRebootOption option);

        /// <summary>
        /// Returns the same table type as GetPendingInstalls, looked up by a string install id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.InstallUpgradeDataTable InstallInfoDetail(string InstallId);

        /// <summary>
        /// docTabFieldList, DocTabPackFieldList and DocTabShipFieldList all return
        /// DocTabFieldsDataTable, so a caller can read pack fields and ship fields with the same
        /// code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.DocTabFieldsDataTable docTabFieldList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.DocTabFieldsDataTable DocTabPackFieldList();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.DocTabFieldsDataTable DocTabShipFieldList();

        /// <summary>
        /// Configuration is chosen by an int configType. ISystemParameters.UpdateDocTab and
        /// SystemParams_UpdateDocTab take this same DocTabConfigDataTable type.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        SetupDataSet.DocTabConfigDataTable docTabConfigListByType(int configType);

        #endregion

        #region DoTask

        /// <summary>
        /// The enabled flag, the recreate flag and the DateTime are all sent in one call. Apart
        /// from a PriraVikWcfServiceFault, the bool is the only outcome the contract reports.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool CreateOrUpdateTask(bool isEnabled, bool isRecreate, DateTime updatedTime);

        /// <summary>
        /// Returns the scheduled time as a string, although CreateOrUpdateTask takes a DateTime, so
        /// a caller must parse the string before comparing the two.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetTaskScheduledTime();

        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool IsBkGrndReconcileTaskEnabled();

        /// <summary>
        /// Takes no task identifier, so it works on the one task the DoTask operations share.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool DeleteTask();

        #endregion
    }
}
