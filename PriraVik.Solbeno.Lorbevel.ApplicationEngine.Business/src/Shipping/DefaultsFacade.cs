/*
 * Per-call service component for group defaults that keeps one cached group-defaults table
 * adapter; its constructors either share a caller's transaction context or create a new one.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Shipping
{
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.DefaultsDataSetTableAdapters;
    using System.ServiceModel;

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class DefaultsFacade : BusinessComponent, ServiceInterfaces.IDefaults
    {
        private GroupDefaultsTableAdapter _groupDefaultsTableAdapter;
        private GroupDefaultsTableAdapter GroupDefaultsTableAdapter
        {
            get
            {
                // The adapter is rebuilt when it is missing or its connection is closed; otherwise
                // the cached instance is passed to SetTransaction before it is reused.
                if (_groupDefaultsTableAdapter == null || IsConnectionClosed(_groupDefaultsTableAdapter.Connection))
                {
                    _groupDefaultsTableAdapter = CreateTableAdapter<GroupDefaultsTableAdapter>();
                }
                else
                {
                    SetTransaction(_groupDefaultsTableAdapter);
                }
                return _groupDefaultsTableAdapter;
            }
        }

        public DefaultsFacade(DBTransaction.DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext) { }

        public DefaultsFacade()
            : base(new DBTransaction.DBTransactionContext()) { }
    }
}
