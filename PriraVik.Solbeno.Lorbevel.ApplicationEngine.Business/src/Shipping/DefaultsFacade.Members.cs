/*
 * Reads and saves group default rows, with every call going through FacadeTryCatch. The save wraps
 * the adapter update in a holder from StartTransaction and commits after the update.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

    public partial class DefaultsFacade
    {
        public DefaultsDataSet.GroupDefaultsDataTable GetGroupDefaults()
        {
            return FacadeTryCatch<DefaultsDataSet.GroupDefaultsDataTable>(() => GroupDefaultsTableAdapter.GetData());
        }

        public DefaultsDataSet.GroupDefaultsDataTable GetGroupDefaultsByGroupNumber(decimal groupNumber)
        {
            return FacadeTryCatch<DefaultsDataSet.GroupDefaultsDataTable>(() => GroupDefaultsTableAdapter.GetDataByGroupNumber(groupNumber));
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows in one transaction.
        /// </summary>
        public void GroupDefaultsUpdate(DefaultsDataSet.GroupDefaultsDataTable groupDefaultsDataTable)
        {
            FacadeTryCatch(() =>
            {
                // A null table returns before any transaction is opened, so nothing is written.
                if (groupDefaultsDataTable == null)
                {
                    return;
                }
                using (DBTransaction.DBTransactionHolder holder = StartTransaction())
                {
                    GroupDefaultsTableAdapter.Update(groupDefaultsDataTable);
                    // Commit is reached only once Update has returned, so the write and its commit
                    // happen inside the same holder scope.
                    holder.Commit();
                }
            });
        }
    }
}
