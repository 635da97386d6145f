/*
 * WCF contract for messages carried as SvcBullBrd objects. It lists messages and counts unread
 * ones for an account and meter, deletes a message or marks it read with a ServiceResponse result,
 * and reads a message file.
 */
using System.Collections.Generic;
using System.ServiceModel;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using System.IO;

using PriraVik.Solbeno.ShipEngine.Entities;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract(ConfigurationName = "IMessageService")]
    public interface IMessage
    {
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        List<SvcBullBrd> ListMessages(string defaultAccount, string defaultMeter);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int GetCountUnreadMessages(string defaultAccount, string defaultMeter);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse DeleteMessage(SvcBullBrd message);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ServiceResponse MarkMessageAsRead(SvcBullBrd message);

        /// <summary>
        /// Returns a Stream, so the caller should dispose it once the file contents are read.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        Stream ReadMessageFile(string fileName);
    }
}
