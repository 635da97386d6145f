/*
 * WCF contract for message box details. It reads all of them, only the user-controlled ones, or
 * those matching a warning code, and writes changes back. Both writes take a whole
 * MessageBoxDetailsDataTable, so changed rows travel together in one call, and every operation
 * reports errors as PriraVikWcfServiceFault.
 */
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IMessageBoxDetailsService")]
    public interface IMessageBoxDetails
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetMessageBoxDetails();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetUserControlledMessages();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void MessageBoxDetailsUpdate(MessageBoxDetailsDataSet.MessageBoxDetailsDataTable messageBoxDetailsDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetNotificationByWarningCode(string warningCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        void UpdateNotification(MessageBoxDetailsDataSet.MessageBoxDetailsDataTable notfication);
    }
}
