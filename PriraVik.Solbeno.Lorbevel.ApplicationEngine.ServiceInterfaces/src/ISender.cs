/*
 * Master-side sender contract that extends ISenderC with per-sender lookups taking no UserContext,
 * mirroring ISenderU. Neither the interface nor its own members carry ServiceContract or
 * OperationContract attributes, so these members are not WCF operations; only the inherited
 * ISenderC members are.
 */
using System.Data.SqlClient;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Entities;
using ServiceResponse = PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Summary description for Master Service that inherits from abstraction class <see cref="ISenderC"/>.
    /// </summary>
    public interface ISender: ISenderC
    {
        #region Methods
        ShippingDataSet.SenderDataTable SenderListByVisibility();
        int SenderCountByVisibility();
        ShippingDataSet.SenderDataTable SenderByCountryAndAccount(string countryCode, string account);
        ShippingDataSet.SenderDataTable TempSenderByCountryAndAccount(string countryCode, string account);
        ShippingDataSet.SenderDataTable TempSender();
        int SenderCountByCountryAndAccount(string countryCode, string account);
        ShippingDataSet.SenderDataTable SenderListIfOne();
        bool IsThereOnlyOneSender();
        /// <summary>
        /// Callers that omit ignoreVisibility pass false. ISenderU's version has no such flag and
        /// takes a UserContext instead.
        /// </summary>
        ShippingDataSet.SenderDataTable SenderDetailByCompID(string compId, bool ignoreVisibility = false);
        /// <summary>
        /// Returns int, while ISenderU.SenderUpdate with the same parameter returns a
        /// SenderDataTable, so a class implementing both contracts needs an explicit implementation
        /// of one of them.
        /// </summary>
        int SenderUpdate(ShippingDataSet.SenderDataTable senderDataTable);
        int SenderCountByAccountAndVisibility(string account);
        #endregion
    }
}
