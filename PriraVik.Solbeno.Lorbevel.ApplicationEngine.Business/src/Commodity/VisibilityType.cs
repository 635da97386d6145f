namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Commodity
{
    /// <summary>
    /// The codes of the VISIBILITY column: visible to all users, to the owner's group, or to the
    /// owner alone.
    /// </summary>
    public static class VisibilityType
    {
        public const char All = 'A';
        public const char Group = 'G';
        public const char User = 'U';
    }
}
