namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// The preference groups (USERDEFAULTS.PREF_GROUP) that the user defaults are stored under.
    /// </summary>
    public static class UserType
    {
        public const string SHIPPING = "SHIPPING";
        public const string SHIPPING_IPD = "SHIPPING_IPD";
        public const string DISPATCH = "DISPATCH";
    }
}
