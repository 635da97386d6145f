using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup
{
    public partial class SetupFacade
    {
        #region Parameters

        /// <summary>
        /// All rows of the Parameter table.
        /// </summary>
        public SetupDataSet.ParameterDataTable ParameterList()
        {
            return FacadeTryCatch<SetupDataSet.ParameterDataTable>(delegate { return ParameterTableAdapter.List(); });
        }

        /// <summary>
        /// The Parameter row of the field name.
        /// </summary>
        public SetupDataSet.ParameterDataTable ParameterDetail(string parameter)
        {
            return FacadeTryCatch<SetupDataSet.ParameterDataTable>(delegate { return ParameterTableAdapter.Detail(parameter); });
        }

        /// <summary>
        /// The Parameter rows of the two field names (the ETD and advanced options, say) in one
        /// table, so they are saved together.
        /// </summary>
        public SetupDataSet.ParameterDataTable ParameterDetailsForETD(string parameter1, string parameter2)
        {
            return FacadeTryCatch<SetupDataSet.ParameterDataTable>(delegate { return ParameterTableAdapter.DetailByTwoNames(parameter1, parameter2); });
        }

        /// <summary>
        /// The Parameter rows of the field names in one table; names without a row are left out.
        /// </summary>
        public SetupDataSet.ParameterDataTable ParameterDetailsForCountry(string[] parameters)
        {
            return FacadeTryCatch<SetupDataSet.ParameterDataTable>(delegate
            {
                SetupDataSet.ParameterDataTable result = new SetupDataSet.ParameterDataTable();
                foreach (string parameter in parameters)
                {
                    using (SetupDataSet.ParameterDataTable detail = ParameterTableAdapter.Detail(parameter))
                    {
                        result.Merge(detail);
                    }
                }
                return result;
            });
        }

        /// <summary>
        /// The country rule of the rule name for the country.
        /// </summary>
        public SetupDataSet.CountryRulesDataTable CountryRulesDetail(string ruleName, string countryCode)
        {
            return FacadeTryCatch<SetupDataSet.CountryRulesDataTable>(delegate { return CountryRulesTableAdapter.Detail(ruleName, countryCode); });
        }

        /// <summary>
        /// All shipping documents.
        /// </summary>
        public SetupDataSet.ShipDocumentsDataTable ShipDocumentsList()
        {
            return FacadeTryCatch<SetupDataSet.ShipDocumentsDataTable>(delegate { return ShipDocumentsTableAdapter.List(); });
        }

        /// <summary>
        /// The shipping document of the name.
        /// </summary>
        public SetupDataSet.ShipDocumentsDataTable ShipDocumentsDetail(string documentName)
        {
            return FacadeTryCatch<SetupDataSet.ShipDocumentsDataTable>(delegate { return ShipDocumentsTableAdapter.Detail(documentName); });
        }

        /// <summary>
        /// All label definitions.
        /// </summary>
        public SetupDataSet.LabelsDataTable LabelsList()
        {
            return FacadeTryCatch<SetupDataSet.LabelsDataTable>(delegate { return LabelsTableAdapter.List(); });
        }

        #endregion

        #region Users and groups

        public UserDataSet.PriraVikUserDataTable PriraVikUserList()
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserDataTable>(delegate { return PriraVikUserTableAdapter.List(); });
        }

        public UserDataSet.PriraVikUserDataTable PriraVikUserDetail(string userId)
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserDataTable>(delegate { return PriraVikUserTableAdapter.Detail(userId); });
        }

        /// <summary>
        /// Saves the added, changed and deleted users in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int PriraVikUserUpdate(UserDataSet.PriraVikUserDataTable priraVikUserDataTable)
        {
            int? count = FacadeTryCatch<int?>(delegate
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = PriraVikUserTableAdapter.Update(priraVikUserDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        public UserDataSet.PriraVikUserWithLevelDataTable PriraVikUserWithLevelListByUserName(string userId)
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserWithLevelDataTable>(delegate { return PriraVikUserWithLevelTableAdapter.ListByUserName(userId); });
        }

        public UserDataSet.PriraVikUserWithLevelDataTable PriraVikUserWithLevelList()
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserWithLevelDataTable>(delegate { return PriraVikUserWithLevelTableAdapter.List(); });
        }

        public UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupList()
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserGroupDataTable>(delegate { return PriraVikUserGroupTableAdapter.List(); });
        }

        /// <summary>
        /// The user groups of the access level.
        /// </summary>
        public UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupListForLevel(int level)
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserGroupDataTable>(delegate { return PriraVikUserGroupTableAdapter.ListForLevel(level); });
        }

        public UserDataSet.PriraVikUserGroupDataTable PriraVikUserGroupDetail(int groupNumber)
        {
            return FacadeTryCatch<UserDataSet.PriraVikUserGroupDataTable>(delegate { return PriraVikUserGroupTableAdapter.Detail(groupNumber); });
        }

        /// <summary>
        /// Saves the added, changed and deleted user groups in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int PriraVikUserGroupUpdate(UserDataSet.PriraVikUserGroupDataTable priraVikUserGroupDataTable)
        {
            int? count = FacadeTryCatch<int?>(delegate
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = PriraVikUserGroupTableAdapter.Update(priraVikUserGroupDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        #endregion

        #region Installs and upgrades

        /// <summary>
        /// Installs of the account and meter that are downloaded and wait to be installed.
        /// </summary>
        public SetupDataSet.InstallUpgradeDataTable GetPendingInstalls(string account, string meter)
        {
            return FacadeTryCatch<SetupDataSet.InstallUpgradeDataTable>(delegate { return InstallUpgradeTableAdapter.GetPendingInstalls(account, meter); });
        }

        /// <summary>
        /// Installs of the account and meter that still wait to be downloaded.
        /// </summary>
        public SetupDataSet.InstallUpgradeDataTable GetPendingDownloads(string account, string meter)
        {
            return FacadeTryCatch<SetupDataSet.InstallUpgradeDataTable>(delegate { return InstallUpgradeTableAdapter.GetPendingDownloads(account, meter); });
        }

        /// <summary>
        /// Moves every install record to the history.
        /// </summary>
        /// <returns>Number of records moved; -1 on a data error.</returns>
        public int MoveAllToHistory()
        {
            int? count = FacadeTryCatch<int?>(delegate { return InstallUpgradeTableAdapter.MoveAllToHistory(); });
            return count ?? -1;
        }

        /// <summary>
        /// Saves the install records in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int UpgradeInfoUpdate(SetupDataSet.InstallUpgradeDataTable upgradeInfo)
        {
            int? count = FacadeTryCatch<int?>(delegate
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = InstallUpgradeTableAdapter.Update(upgradeInfo);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        /// <summary>
        /// Records the reboot option chosen for the install (stored by name).
        /// </summary>
        /// <returns>Number of rows changed; -1 on a data error.</returns>
        public int UpgradeInfoSetRebootOption(string installId, UpgradeRebootOption option)
        {
            int? count = FacadeTryCatch<int?>(delegate { return InstallUpgradeTableAdapter.UpdateRebootOption(option.ToString(), installId); });
            return count ?? -1;
        }

        public SetupDataSet.InstallUpgradeDataTable InstallInfoDetail(string InstallId)
        {
            return FacadeTryCatch<SetupDataSet.InstallUpgradeDataTable>(delegate { return InstallUpgradeTableAdapter.Detail(InstallId); });
        }

        #endregion
    }
}
