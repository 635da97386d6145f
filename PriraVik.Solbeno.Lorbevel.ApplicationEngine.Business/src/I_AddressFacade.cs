/*
 * Generic persistence contract for address rows of any typed DataRow. Implementors insert a row,
 * update it in two variants, and replace an address identifier.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.HelperClasses;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business
{
    /// <summary>
    /// Shipper address business logic assembly
    /// </summary>
    /// <remarks>Contains methods related with shipper's address</remarks>
    public interface I_AddressFacade<T> where T : DataRow
    {
        int Insert(T rowToInsert);
        int UpdateRow(T rowToUpdate);
        int UpdateRowTempAndValid(T rowToUpdate);
        /// <summary>
        /// Takes the row that carries the new value along with the original Guid it replaces.
        /// </summary>
        void UpdateAddressID(T newGuid, Guid originalGuid);
    }
}
