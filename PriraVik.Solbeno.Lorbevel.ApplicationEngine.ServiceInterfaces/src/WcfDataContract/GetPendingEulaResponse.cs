/*
 * Returns the pending EULA rows as a PendingEulaDataTable, with any failure carried in the
 * inherited Error property.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class GetPendingEulaResponse : WcfErrorResponse
    {
        public UtilityDataSet.PendingEulaDataTable PendingEulaDataTable { get; set; }
    }
}
