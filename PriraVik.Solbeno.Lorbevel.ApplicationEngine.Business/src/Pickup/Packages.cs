namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Pickup
{
    /// <summary>
    /// Kinds of pickup packages: the client names them by these values.
    /// </summary>
    public static class Packages
    {
        public enum Types
        {
            Domestic,
            International
        }
    }
}
