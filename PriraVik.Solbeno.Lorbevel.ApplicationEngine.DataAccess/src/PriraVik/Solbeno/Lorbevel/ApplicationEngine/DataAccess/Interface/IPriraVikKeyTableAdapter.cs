using System;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// A table adapter whose rows are identified by a GUID key.
    /// </summary>
    /// <typeparam name="TTable">Typed table of the adapter.</typeparam>
    /// <typeparam name="TRow">Typed row of the table.</typeparam>
    public interface IPriraVikKeyTableAdapter<TTable, TRow>
        where TTable : DataTable
        where TRow : DataRow
    {
        int DeleteQuery(Guid key);
    }
}
