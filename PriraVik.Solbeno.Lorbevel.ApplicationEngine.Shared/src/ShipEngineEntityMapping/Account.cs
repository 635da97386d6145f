using System.Data;
using IAddress = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IAddress;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The shipping engine's account of a sender: the sender's account, meter and address with the
    /// account parameters of the system.
    /// </summary>
    public static class Account
    {
        public static Entities.Account FromDataRow(AcccountSystemParametersResponse parameters, IAddress senderRow)
        {
            DataRow row = senderRow as DataRow;
            return new Entities.Account
            {
                AccountNumber = Columns.Text(row, "ACCT"),
                MeterNumber = Columns.Text(row, "METER"),
                DefaultSenderCode = Columns.Text(row, "COMP_ID"),
                Address = Address.FromDataRow(senderRow),
                AllowFutureDayUpload = parameters != null && parameters.AllowFutureDayUpload,
                ETDEnabled = parameters != null && parameters.AllowETD
            };
        }
    }
}
