namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// Screens, preference names and entity default names of the user defaults that hold the
    /// keys of address book entries and commodities.
    /// </summary>
    public static class UserDefaultData
    {
        /// <summary>
        /// The preference groups (USERDEFAULTS.PREF_GROUP) of the shipping screens.
        /// </summary>
        public static class ScreenName
        {
            public const string SHIPPING = "SHIPPING";
            public const string SHIPPING_CRN = "SHIPPING_CRN";
        }

        /// <summary>
        /// The preference names (USERDEFAULTS.PREF_NAME) that hold a commodity id.
        /// </summary>
        public static class Name
        {
            public const string COMMOD = "COMMOD";
            public const string COMMOD_CRN = "COMMOD_CRN";
            public const string DG_COMMOD = "DG_COMMOD";
        }

        /// <summary>
        /// The entity default names (ENTITYDEFAULTS.DEF_NAME) that hold the key of a sender,
        /// recipient or IPD recipient.
        /// </summary>
        public static class FormName
        {
            public const string Sender = "SENDER_COMP_ID";
            public const string Recipient = "RECIPIENT_COMP_ID";
            public const string IPDRecipient = "RECIPIENT_COMP_ID_IPD";
        }
    }
}
