using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// A table adapter that inserts and updates single typed rows of its table.
    /// </summary>
    /// <typeparam name="TTable">Typed table of the adapter.</typeparam>
    /// <typeparam name="TRow">Typed row of the table.</typeparam>
    public interface IPriraVikTableAdapter<TTable, TRow>
        where TTable : DataTable
        where TRow : DataRow
    {
        int Insert(TRow newRow);

        int UpdateRow(TRow updatedRow);
    }
}
