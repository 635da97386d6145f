namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// A row that belongs to a user and group and carries a visibility for the other users.
    /// </summary>
    public interface IModifiable
    {
        decimal GROUPNR { get; set; }

        string USERID { get; set; }

        string VISIBILITY { get; set; }

        bool IsGROUPNRNull();

        bool IsUSERIDNull();

        bool IsVISIBILITYNull();
    }
}
