/*
 * Declares the sender operations shared by ISender and ISenderU, which both inherit it. Most reads
 * return a typed ShippingDataSet.SenderDataTable, including single-sender lookups such as
 * SenderDetail(Guid), so callers take results from its rows. Counts come back as int, and writes
 * take a SenderDataTable and return int. None of these operations takes a UserContext, and every
 * one declares PriraVikWcfServiceFault.
 */
using System;
using System.Data.SqlClient;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using ServiceResponse = PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// This Abstract class consists of all the common methods which are to be included in the master service and also the service that only consists of methods that can be accessed by the user portal.
    /// </summary>
    [ServiceContract]
    public interface ISenderC
    {
        /// <summary>
        /// These two operations take a whole ShippingDataSet rather than its SenderDataTable, so
        /// the caller's sender rows arrive inside the full dataset.
        /// </summary>
        [OperationContract, FaultContract(typeof (PriraVikWcfServiceFault))]
        SenderExistsResponse IsSenderExists(ShippingDataSet shippingDataSetForSenderTable);
        /// <summary>
        /// ServiceResponse resolves to PriraVik.Solbeno.ShipEngine.Entities.ServiceResponse through
        /// the using alias. The alias takes precedence over any same-named type brought in by the
        /// namespace imports.
        /// </summary>
        [OperationContract, FaultContract(typeof (PriraVikWcfServiceFault))]
        ServiceResponse ValidateSender(ShippingDataSet shippingDataSetForSenderTable);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int PermanentSenderCountByCountry(string countryCode);
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderTableUpdate(ShippingDataSet.SenderDataTable senderDataTable);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderList();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountSenders();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByCountry(string countryCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByCountry(string countryCode);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable GetPermAndTempSendersByCountryCode(string countryCode);

        [OperationContract, FaultContract(typeof (PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderListWrongCity();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderDetail(Guid senderId);

        /// <summary>
        /// Lookups by account and by meter each come in a plain form and a NonTemp form with
        /// identical signatures. The difference between the two forms therefore lies entirely in
        /// the implementation.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByAccount(string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByAccountAndNonTemp(string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderCountByAccount(string account);

        /// <summary>
        /// Returns a whole SenderDataTable, not a single row, so a caller wanting the first sender
        /// still reads it from the table's rows.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable FirstSenderByAccount(string account);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable NonTempSenderByAccountAndCountry(string account, string country);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByMeter(string meter);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderByMeterAndNonTemp(string meter);

        /// <summary>
        /// There are three delete forms: this one by Guid, SenderDeleteAll and SenderDeleteAllTemp.
        /// The last two take no argument, so the caller supplies no filter.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderDelete(Guid senderId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderDeleteAll();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderDeleteAllTemp();

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderCopy(Guid senderId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetSenderCountry(Guid senderId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        ShippingDataSet.SenderDataTable SenderListByLikeCompanyID(string companyId);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int CountByLikeCompanyID(string companyId);

        /// <summary>
        /// Like SenderTableUpdate above, both the insert and SenderUpdateMany take a
        /// SenderDataTable and return int.
        /// </summary>
        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderInsert(ShippingDataSet.SenderDataTable newSender);

        [OperationContract, FaultContract(typeof(PriraVikWcfServiceFault))]
        int SenderUpdateMany(ShippingDataSet.SenderDataTable senderDataTable);
        /// <summary>
        /// Takes an Address, the only entity parameter in this contract, together with an account
        /// string, and returns a string.
        /// </summary>
        [OperationContract, FaultContract(typeof (PriraVikWcfServiceFault))]
        string GetCorrectedLocationId(Address address, string account);
    }
    
}
