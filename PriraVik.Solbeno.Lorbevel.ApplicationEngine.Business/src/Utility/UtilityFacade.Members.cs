using System;
using System.Globalization;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility
{
    public partial class UtilityFacade
    {
        #region Languages

        /// <summary>
        /// The languages a user can choose.
        /// </summary>
        public UserDataSet.LanguageDataTable UserLanguageList()
        {
            return FacadeTryCatch(() => languageTableAdapter.List());
        }

        public UserDataSet.LanguageDataTable UserLanguageDetail(string language)
        {
            return FacadeTryCatch(() => languageTableAdapter.Detail(language));
        }

        #endregion

        #region Message database

        public UtilityDataSet.MessageDatabaseDataTable MessageDatabaseList()
        {
            return FacadeTryCatch(() => MessageDatabaseTableAdapter.List());
        }

        /// <summary>
        /// Saves the message rows in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int MessageDatabaseUpdate(UtilityDataSet.MessageDatabaseDataTable messageDatabaseDataTable)
        {
            int? count = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = MessageDatabaseTableAdapter.Update(messageDatabaseDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        #endregion

        #region Meters

        public UtilityDataSet.MeterDataTable MeterList()
        {
            return FacadeTryCatch(() => MeterTableAdapter.List());
        }

        /// <summary>
        /// The meters whose default flag has the value (true: the default meter).
        /// </summary>
        public UtilityDataSet.MeterDataTable MeterListByDefaultFlag(bool defaultFlag)
        {
            return FacadeTryCatch(() => MeterTableAdapter.ListByDefaultFlag(defaultFlag));
        }

        public UtilityDataSet.MeterDataTable MeterListByHiddenFlag(bool hiddenFlag)
        {
            return FacadeTryCatch(() => MeterTableAdapter.ListByHiddenFlag(hiddenFlag));
        }

        public UtilityDataSet.MeterDataTable MeterDetailByAccount(string accountNumber)
        {
            return FacadeTryCatch(() => MeterTableAdapter.DetailByAccount(accountNumber));
        }

        public UtilityDataSet.MeterDataTable MeterListByCountry(string countryCode)
        {
            return FacadeTryCatch(() => MeterTableAdapter.ListByCountry(countryCode));
        }

        public UtilityDataSet.METERACCOUNTDataTable MeterAccountList()
        {
            return FacadeTryCatch(() => METERACCOUNTTableAdapter.List());
        }

        public UtilityDataSet.METERACCOUNTDataTable MeterAccountListByDefaultFlag(bool defaultFlag)
        {
            return FacadeTryCatch(() => METERACCOUNTTableAdapter.ListByDefaultFlag(defaultFlag));
        }

        public UtilityDataSet.METERACCOUNTDataTable MeterAccountListByHiddenFlag(bool hiddenFlag)
        {
            return FacadeTryCatch(() => METERACCOUNTTableAdapter.ListByHiddenFlag(hiddenFlag));
        }

        /// <summary>
        /// The number of meter rows with the meter number given as a number.
        /// </summary>
        public int IntegerMeterCountByMeter(int meterNumber)
        {
            return StringMeterCountByMeter(meterNumber.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The number of meter rows with the meter number.
        /// </summary>
        public int StringMeterCountByMeter(string meterNumber)
        {
            return FacadeTryCatch(() => MeterTableAdapter.CountByMeter(meterNumber) ?? 0);
        }

        /// <summary>
        /// The meter number of the account; null when the account has no meter row.
        /// </summary>
        public string MeterNumberForAccountNumber(string accountNumber)
        {
            return FacadeTryCatch(() =>
            {
                using (UtilityDataSet.MeterDataTable meters = MeterTableAdapter.DetailByAccount(accountNumber))
                {
                    return meters.Count > 0 ? meters[0].METER : null;
                }
            });
        }

        /// <summary>
        /// Records the software version on every meter.
        /// </summary>
        /// <returns>Number of meter rows changed; -1 on a data error.</returns>
        public int MeterUpdateSoftwareVersion(string softwareVersion)
        {
            int? count = FacadeTryCatch<int?>(() => MeterTableAdapter.UpdateSoftwareVersion(softwareVersion));
            return count ?? -1;
        }

        /// <summary>
        /// Saves the meter rows in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        public int MeterUpdate(UtilityDataSet.MeterDataTable meterDataTable)
        {
            int? count = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = MeterTableAdapter.Update(meterDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        /// <summary>
        /// Every sender of the account, temporary ones included.
        /// </summary>
        public ShippingDataSet.SenderDataTable GetSenderDetailsByAccount(string account)
        {
            return FacadeTryCatch(() => SenderTableAdapter.ListAllByAccount(account));
        }

        #endregion

        #region Background log

        public UtilityDataSet.BackgroundLogDataTable BackgroundLogList()
        {
            return FacadeTryCatch(() => BackgroundLogTableAdapter.List());
        }

        /// <summary>
        /// Adds a background log record of the task with its status; the database stamps the time.
        /// </summary>
        public void CreateBackgroundLogRecord(string taskType, string taskStatus)
        {
            FacadeTryCatch(() => { BackgroundLogTableAdapter.InsertQuery(Guid.NewGuid(), taskType, taskStatus); });
        }

        #endregion

        #region Migration

        /// <summary>
        /// The migration settings.
        /// </summary>
        internal UtilityDataSet.MigrationDataTable MigrationList()
        {
            return FacadeTryCatch(() => MigrationTableAdapter.List());
        }

        /// <summary>
        /// Saves the migration settings in one transaction.
        /// </summary>
        /// <returns>Number of rows saved; -1 on a data error.</returns>
        internal int MigrationMigrateUpdate(UtilityDataSet.MigrationDataTable migrationDataTable)
        {
            int? count = FacadeTryCatch<int?>(() =>
            {
                using (DBTransactionHolder th = StartTransaction(DBTransactionContext.TransactionType.Nested))
                {
                    int rows = MigrationTableAdapter.Update(migrationDataTable);
                    th.Commit();
                    return rows;
                }
            });
            return count ?? -1;
        }

        #endregion
    }
}
