/*
 * WCF contract for group defaults. It reads all rows, or only the rows for one group number passed
 * as a decimal. Changes are written back as a whole GroupDefaultsDataTable.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IDefaults
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        DefaultsDataSet.GroupDefaultsDataTable GetGroupDefaults();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        DefaultsDataSet.GroupDefaultsDataTable GetGroupDefaultsByGroupNumber(decimal groupNumber);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void GroupDefaultsUpdate(DefaultsDataSet.GroupDefaultsDataTable groupDefaultsDataTable);
    }
}
