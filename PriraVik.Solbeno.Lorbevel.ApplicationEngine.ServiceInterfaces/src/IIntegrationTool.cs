/*
 * WCF contract for integration-tool category fields and rules. Fields are read as a table or as a
 * name-to-table dictionary, and rules as a table or as their decimal numbers. An edited rules
 * table is sent back through UpdateRulesList, which returns an int.
 */
using System.Collections.Generic;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IIntegrationToolMaintenanceService")]
    public interface IIntegrationTool
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IntegrationToolDataSet.CategoryFieldDataTable GetCategoryFieldList();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        Dictionary<string, string> GetCategoyrFieldNameAndTableList();
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        IntegrationToolDataSet.RulesDataTable GetRulesList();
        
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        List<decimal> GetRulesNBRList();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int UpdateRulesList(IntegrationToolDataSet.RulesDataTable dataTable);
    }
}
