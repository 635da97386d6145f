using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// A table adapter of a resource (an address book entry) that other tables refer to; such rows
    /// are kept as temporary or valid-until rows rather than changed in place.
    /// </summary>
    /// <typeparam name="TTable">Typed table of the adapter.</typeparam>
    /// <typeparam name="TRow">Typed row of the table.</typeparam>
    public interface IPriraVikResourceTableAdapter<TTable, TRow>
        where TTable : DataTable
        where TRow : DataRow
    {
        int UpdateRowTempAndValid(TRow updatedRow);
    }
}
