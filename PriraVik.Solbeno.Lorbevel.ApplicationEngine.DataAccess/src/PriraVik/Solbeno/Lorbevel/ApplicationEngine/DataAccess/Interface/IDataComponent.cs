using System.Data.OleDb;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// A table adapter that takes its connection and transaction from the caller.
    /// </summary>
    public interface IDataComponent
    {
        OleDbConnection Connection { get; set; }

        OleDbTransaction Transaction { set; }
    }
}
