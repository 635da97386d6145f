namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface
{
    /// <summary>
    /// The address columns shared by the address book rows (sender, recipient, broker, importer).
    /// </summary>
    public interface IAddress
    {
        string ADR1 { get; set; }

        string ADR2 { get; set; }

        string CITY { get; set; }

        string ST_CODE { get; set; }

        string POST_CODE { get; set; }

        string CNTY_CODE { get; set; }

        bool IsADR2Null();

        bool IsCITYNull();

        bool IsST_CODENull();

        bool IsPOST_CODENull();

        bool IsCNTY_CODENull();

        void SetST_CODENull();
    }
}
