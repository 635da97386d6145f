namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// Names of the shipping screen's user defaults and entity defaults that hold the key of an
    /// address book entry.
    /// </summary>
    public static class ShippingData
    {
        /// <summary>
        /// The preference names (USERDEFAULTS.PREF_NAME) of the address book entries.
        /// </summary>
        public static class Name
        {
            public const string SENDER_COMP_ID = "SENDER_COMP_ID";
            public const string RECIPIENT_COMP_ID = "RECIPIENT_COMP_ID";
            public const string BROKER_COMP_ID = "BROKER_COMP_ID";
            public const string IMPORTER_COMP_ID = "IMPORTER_COMP_ID";
        }

        /// <summary>
        /// The entity default names (ENTITYDEFAULTS.DEF_NAME) that hold the key of a broker or
        /// importer.
        /// </summary>
        public static class FormName
        {
            public const string Broker = "BROKER_COMP_ID";
            public const string Importer = "IMPORTER_COMP_ID";
        }
    }
}
